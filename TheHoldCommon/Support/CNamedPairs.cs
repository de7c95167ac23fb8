using System;
using System.Collections.Generic;
using ProtoBuf;

namespace TheHoldCommon.Support
{
    /// <summary>
    /// A list of name and value pairs.
    /// </summary>
    [ProtoContract]
    public class CNamedPairs<T>
    {
        [ProtoMember(1)]
        public List<CNameCountPair<T>> Pairs;

        public CNamedPairs()
        {
            Pairs = new List<CNameCountPair<T>>();
        }

        /// <summary>
        /// Deep copy: every pair is copied.
        /// </summary>
        public CNamedPairs(CNamedPairs<T> inPairs)
        {
            Pairs = inPairs.Pairs.ConvertAll(p => new CNameCountPair<T>(p));
        }

        public void Clear()
        {
            Pairs.Clear();
        }

        public override string ToString()
        {
            return string.Concat(Pairs);
        }
    }

    /// <summary>
    /// Named counters, such as the equipment in a loot.
    /// </summary>
    [ProtoContract]
    public class CNamedCounters : CNamedPairs<int>
    {
        public CNamedCounters()
        {
        }

        public CNamedCounters(CNamedCounters inCounters)
            : base(inCounters)
        {
        }

        public void RemoveZeroFunds()
        {
            Pairs.RemoveAll(p => p.Count == 0);
        }
    }

    /// <summary>
    /// Named moments, such as cooldowns.
    /// </summary>
    [ProtoContract]
    public class CNamedDateTimes : CNamedPairs<DateTime>
    {
    }
}
