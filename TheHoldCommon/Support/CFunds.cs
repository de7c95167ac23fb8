using System;
using System.Collections.Generic;
using ProtoBuf;

namespace TheHoldCommon.Support
{
    /// <summary>
    /// A set of currencies, at most one CFund per currency id.
    /// </summary>
    [ProtoContract]
    public class CFunds
    {
        [ProtoMember(1)]
        public List<CFund> Funds;

        public CFunds()
        {
            Funds = new List<CFund>();
        }

        /// <summary>
        /// Deep copy: every CFund is copied.
        /// </summary>
        public CFunds(CFunds inFunds)
        {
            Funds = new List<CFund>(inFunds.Funds.Count);
            foreach (var fund in inFunds.Funds)
                Funds.Add(new CFund(fund));
        }

        public void Clear()
        {
            Funds.Clear();
        }

        public void RemoveZeroFunds()
        {
            Funds.RemoveAll(f => f.Count == 0);
        }

        /// <summary>
        /// The count of the named currency, 0 when it is not in the set or the name is no currency.
        /// </summary>
        public int GetCount(string inFundName)
        {
            var fund = Find(CFund.ParseId(inFundName));
            return fund == null ? 0 : fund.Count;
        }

        /// <summary>
        /// Adds inDelta to the named currency, adding the currency when it is not in the set.
        /// A name that is no currency (id 0) leaves the set as it is.
        /// </summary>
        public void Change(string inFundName, int inDelta)
        {
            ushort id = CFund.ParseId(inFundName);
            if (id == 0)
                return;
            var fund = Find(id);
            if (fund == null)
                Funds.Add(new CFund(id, inDelta));
            else
                fund.AddCount(inDelta);
        }

        private CFund Find(ushort inId)
        {
            return inId == 0 ? null : Funds.Find(f => f.Id == inId);
        }

        public override string ToString()
        {
            return string.Concat(Funds);
        }
    }

    /// <summary>
    /// The shared currency name table: a name's id is its index in Names plus one, so id 0 is no currency.
    /// The library's caller fills Names.
    /// </summary>
    [ProtoContract]
    public class CFundNames
    {
        [ProtoMember(1)]
        public List<string> Names = new List<string>();

        /// <summary>
        /// The id of the name, whatever its case; 0 for an unknown name.
        /// </summary>
        public ushort ParseId(string inName)
        {
            int index = Names.FindIndex(n => string.Equals(n, inName, StringComparison.OrdinalIgnoreCase));
            return (ushort)(index + 1);
        }

        /// <summary>
        /// The name of the id; an empty string for an unknown id.
        /// </summary>
        public string GetName(ushort inId)
        {
            return inId > 0 && inId <= Names.Count ? Names[inId - 1] : string.Empty;
        }

        public bool IsFund(string inName)
        {
            return ParseId(inName) > 0;
        }
    }
}
