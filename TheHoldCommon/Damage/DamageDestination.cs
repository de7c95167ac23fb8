/*
 * Names one target of a hit; DamageDistributor looks up the subject and passes WasShielded on to
 * that target's damage call.
 */
namespace TheHoldCommon.Damage
{
    [ProtoBuf.ProtoContract]
    public struct DamageDestination
    {
        [ProtoBuf.ProtoMember(1)]
        public DamageSubject Subject;

        [ProtoBuf.ProtoMember(2, IsRequired = false)]
        public bool WasShielded;

        public override string ToString()
        {
            return WasShielded ? string.Format("{0} (shielded)", Subject) : string.Format("{0} (not shielded)", Subject);
        }
    }
}
