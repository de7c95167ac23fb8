using System;
using ProtoBuf;
using TheHoldCommon.Support;

namespace TheHoldCommon.PvP
{
    [ProtoContract]
    public class CLeagueDescr
    {
        [ProtoMember(1)]
        public string Name;

        [ProtoMember(2)]
        public int UpRate;

        [ProtoMember(3)]
        public IntPair[] CrystalRewards;

        [ProtoMember(4)]
        public int Size;

        [ProtoMember(5)]
        public int UpCount;

        public override string ToString()
        {
            return string.Format("Name: {0}, UpRate: {1}, Size: {2}, UpCount: {3}", Name, UpRate, Size, UpCount);
        }

        public bool CheckValid(ref string sErrCode)
        {
            if (string.IsNullOrEmpty(Name))
            {
                sErrCode = "name_empty";
                return false;
            }
            return true;
        }
    }
}
