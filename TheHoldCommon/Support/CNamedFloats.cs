using ProtoBuf;

namespace TheHoldCommon.Support
{
    [ProtoContract]
    public class CNamedFloats : CNamedPairs<float>
    {
        public CNamedFloats()
        {
        }
    }
}
