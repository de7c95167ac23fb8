using ProtoBuf;

namespace TheHoldCommon.Support
{
    [ProtoContract]
    public class UnityPosition
    {
        [ProtoMember(1)]
        public float X;

        [ProtoMember(2)]
        public float Y;

        [ProtoMember(3)]
        public float Z;
    }

    [ProtoContract]
    public class UnityOrientation
    {
        [ProtoMember(4)]
        public float W;

        [ProtoMember(1)]
        public float X;

        [ProtoMember(2)]
        public float Y;

        [ProtoMember(3)]
        public float Z;
    }

    [ProtoContract]
    public class CDropGold
    {
    }
}
