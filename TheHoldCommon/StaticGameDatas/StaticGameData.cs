using System;
using ProtoBuf;
using TheHoldCommon.Support;

namespace TheHoldCommon.StaticGameDatas
{
    [ProtoContract]
    public class PlayerLevelTable
    {
    }

    [ProtoContract]
    public class TimeSkipParams
    {
    }

    [ProtoContract]
    public class StaticGameData
    {
    }

    [ProtoContract]
    public class CPreparedStaticData
    {
        [ProtoMember(1)]
        public int TickCount;

        [ProtoMember(2)]
        public DateTime ServerNowTime;

        [ProtoMember(3)]
        public DateTime CalcLeagueDateTime;

        [ProtoMember(4)]
        public byte[] CompressedStaticGameData;
    }

    [ProtoContract]
    public class Localization
    {
        [ProtoMember(1)]
        public LocalizationPair[] Pairs;
    }

    [ProtoContract]
    public class LocalizationPair
    {
        [ProtoMember(1)]
        public string Id;

        [ProtoMember(2)]
        public string Value;
    }

    [ProtoContract]
    public class CRequestStaticDataParams
    {
        [ProtoMember(1)]
        public Languages Language;

        [ProtoMember(2)]
        public byte[] StaticDataHash;
    }
}
