/*
 * Serializable description of one plain hit: who strikes, whom, with what value and hit name;
 * ToString lists the receivers for logs.
 */
using TheHoldCommon.PlayerStats;

namespace TheHoldCommon.Damage
{
    [ProtoBuf.ProtoContract]
    public class DamagePack
    {
        [ProtoBuf.ProtoMember(1)]
        public DamageSubject Source;
        [ProtoBuf.ProtoMember(2, IsRequired = false)]
        public DamageDestination[] Destination;
        [ProtoBuf.ProtoMember(3, IsRequired = false)]
        public  int Value;
        [ProtoBuf.ProtoMember(4, IsRequired = false)] 
        public EHitName HitName;

        public override string ToString()
        {
            string receivers;
            // A null or empty destination list prints as "none". Otherwise each destination is
            // followed by ", " and the last two characters are cut, so two targets give "A, B"
            // rather than "A, B, ".
            if (Destination == null || Destination.Length == 0)
            {
                receivers = "none";
            }
            else
            {
                receivers = string.Empty;
                foreach (var r in Destination)
                {
                    receivers += r + ", ";
                }

                if (!string.IsNullOrEmpty(receivers))
                {
                    receivers = receivers.Substring(0, receivers.Length - 2);
                }
            }

            return string.Format("hit {3} value {0} from {1} to {2}", Value, Source, receivers, HitName);
        }
    }
}
