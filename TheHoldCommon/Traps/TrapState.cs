using ProtoBuf;

namespace TheHoldCommon.Traps
{
    public enum ETrapRangeType
    {
        Rectangle = 0,
        Circle = 1,
        Fan = 2
    }

    public enum ETrapTargetType
    {
        Teammate = 0,
        Monster = 1,
        Both = 2
    }

    [ProtoContract]
    public class TrapUpgradeDescr
    {
    }

    [ProtoContract]
    public class TrapDescr
    {
    }

    [ProtoContract]
    public class TrapClientStaticData
    {
    }

    [ProtoContract]
    public class CreateTrapInfo
    {
    }

    [ProtoContract]
    public class TrapState
    {
    }

    [ProtoContract]
    public class CBuyingUpgradeTrapAnswer
    {
    }
}
