using ProtoBuf;

namespace TheHoldCommon.Mine
{
    [ProtoContract]
    public class MineUpgradeValue
    {
    }

    [ProtoContract]
    public class MineUpgradeDescr
    {
    }

    [ProtoContract]
    public class MineDescr
    {
    }

    [ProtoContract]
    public class MineState
    {
        public enum EMineState
        {
            Idle = 0,
            Recover = 1,
            Active = 2
        }
    }
}
