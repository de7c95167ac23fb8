/*
 * Spell phase description holding an object name, a target point, two radii, a count, a cooldown
 * and a lifetime. It reports the CreateObject phase type. It is valid only with a non-empty name
 * and a Count above zero.
 */
using System;
using ProtoBuf;

namespace TheHoldCommon.MagicSpells {
    [ProtoContract]
    public class CMagicSpellPhaseDescr_CreateObject : CMagicSpellPhaseDescr
    {
        /// <summary>
        /// Tags 1 to 7 do not clash with the base class tags, because ProtoInclude 102 nests this
        /// subclass's fields in their own message.
        /// </summary>
        [ProtoMember(1)]
        public string ObjectName;

        [ProtoMember(2)]
        public float LongRadius;

        [ProtoMember(3)]
        public float ShortRadius;

        [ProtoMember(4)]
        public int Count;

        [ProtoMember(5)]
        public float Cooldown;

        [ProtoMember(6)]
        public float LifeTime;

        [ProtoMember(7)]
        public ETargetPoint TargetPoint;

        public override EMagicSpellPhaseType GetPhaseType()
        {
            return EMagicSpellPhaseType.CreateObject;
        }

        public override string ToString()
        {
            // Appended after the base text. {6} is TargetPoint, printed before the radii.
            return base.ToString() + String.Format(", Object {0}, TargetPoint {6}, Radiuses {1}x{2}, Count {3}, Cooldown {4}, LifeTime {5}",
                ObjectName, LongRadius, ShortRadius, Count, Cooldown, LifeTime, TargetPoint);
        }

        public override bool CheckValid(ref string sEc)
        {
            if (!base.CheckValid(ref sEc))
            {
                return false;
            }

            // Only Count is range-checked; the radii, cooldown and lifetime accept any value.
            if (Count <= 0)
            {
                sEc = "Count must be more 0";
                return false;
            }

            return true;
        }
    }
}
