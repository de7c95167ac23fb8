/*
 * Result of damaging one subject, sent as a protobuf message: HP and stamina changes, current HP,
 * whether the subject is disabled or dead, and the Shielded value. CDeathLoot pairs a subject with
 * the loot it gave.
 */
using TheHoldCommon.PlayerStats;
using TheHoldCommon.Support;

namespace TheHoldCommon.Damage
{
    [ProtoBuf.ProtoContract]
    public class DamageState
    {
        //subject id
        [ProtoBuf.ProtoMember(1)]
        public DamageSubject Subject;

        //hp
        [ProtoBuf.ProtoMember(2, IsRequired = false)]
        public int HpDamage;

        /// <summary>
        /// Protobuf tags here are not in declaration order; the tag numbers, not the field order,
        /// define the wire format, so existing tags must not be renumbered.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = false)]
        public int HpChange;

        [ProtoBuf.ProtoMember(7, IsRequired = false)]
        public int CurrHp;

        //stamina. do not setup it on character but send them as message only
        [ProtoBuf.ProtoMember(3, IsRequired = false)]
        public StaminaContainer StaminaState;

        [ProtoBuf.ProtoMember(6, IsRequired = false)]
        public int StaminaChange;

        //set up this value if subject wasn't shielded and WILL BE disabled after damage received
        [ProtoBuf.ProtoMember(4, IsRequired = false)]
        public bool SubjectDisabled;

        [ProtoBuf.ProtoMember(8, IsRequired = false)]
        public bool IsDead;

        [ProtoBuf.ProtoMember(9, IsRequired = false)]
        public int Shielded;

        public override string ToString()
        {
            // Arguments are indexed out of text order; for example, {6} is CurrHp and {8} is
            // Shielded.
            return string.Format("{0}: curr_hp {6} hpdmg {1}({4}) isdead {7}, stamdmg {2}({5}), subjectdisabled {3}, Shielded {8}",
                Subject, HpDamage, StaminaState, SubjectDisabled, HpChange, StaminaChange, CurrHp, IsDead, Shielded);
        }
    }

    [ProtoBuf.ProtoContract]
    public class CDeathLoot
    {
        [ProtoBuf.ProtoMember(1)]
        public DamageSubject Subject;

        [ProtoBuf.ProtoMember(2)]
        public CLoot Loot;

        public override string ToString()
        {
            return string.Format("{0} gave the loot: {1}", Subject, Loot);
        }
    }
}
