/*
 * Serializable description of one spell hit: the spell and its phase, its source and its targets.
 * DamageDistributor passes SpellPair whole to the source's and targets' spell methods.
 */
using System;
using TheHoldCommon.PlayerStats;

namespace TheHoldCommon.Damage
{
    [ProtoBuf.ProtoContract]
    public class CSpellPair
    {
        [ProtoBuf.ProtoMember(1, IsRequired = false)]
        public String Spell;//name of the spell

        [ProtoBuf.ProtoMember(2, IsRequired = false)]
        public String Phase;//name of the phase of the spell

        public override string ToString()
        {
            // Prints as "Spell-Phase"; the same text names the hit in the damage log.
            return string.Format("{0}-{1}", Spell, Phase);
        }
    }

    [ProtoBuf.ProtoContract]
    public class CSpellDamagePack
    {
        [ProtoBuf.ProtoMember(1)]
        public DamageSubject Source;
        [ProtoBuf.ProtoMember(2, IsRequired = false)]
        public DamageDestination[] Destination = null; 
        [ProtoBuf.ProtoMember(3)]
        public CSpellPair SpellPair;

        public override string ToString()
        { 
            //receivers format
            string receivers;
            // Same receiver formatting as DamagePack: "none" for a null or empty array, otherwise
            // the entries joined by ", " after the trailing separator is cut.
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

            //result
            return String.Format("spell {0} from {1} to {2}", SpellPair, Source, receivers);
        }
    }
}
