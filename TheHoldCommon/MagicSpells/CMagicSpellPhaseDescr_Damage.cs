/*
 * Damage spell phase description: direction with X/Z parameters, target point, count, cooldown,
 * base attack with a per-level factor, damage type, magic types, lifetime and a self-damage flag.
 * It reports the Damage phase type and computes level-scaled damage. It is valid only with a name,
 * a positive Attack and a positive Count.
 */
using System;
using ProtoBuf;
using TheHoldCommon.Damage;

namespace TheHoldCommon.MagicSpells {
    [ProtoContract]
    public class CMagicSpellPhaseDescr_Damage : CMagicSpellPhaseDescr {

        [ProtoMember(1)]
        public EDamageDirection DamageDirection;

        [ProtoMember(2)]
        public float DamageDirectionParamX;

        [ProtoMember(3)]
        public float DamageDirectionParamZ;

        [ProtoMember(4)]
        public ETargetPoint TargetPoint;

        [ProtoMember(5)]
        public int Count;

        [ProtoMember(6)]
        public float Cooldown;

        [ProtoMember(7)]
        public int Attack;

        [ProtoMember(8)]
        public EDamageType DamageType;

        [ProtoMember(9)]
        public float LevelKoeff;

        [ProtoMember(10)]
        public EMagicType[] MagicTypes;

        [ProtoMember(11)]
        public float LifeTime;

        [ProtoMember(12)]
        public bool SelfDamage;

        public override EMagicSpellPhaseType GetPhaseType()
        {
            return EMagicSpellPhaseType.Damage;
        }

        /// <summary>
        /// Adds LevelKoeff times the level to Attack and truncates toward zero. Example: Attack 10,
        /// LevelKoeff 2.5, level 3 gives (int)17.5 = 17. A negative factor lowers the result below
        /// Attack.
        /// </summary>
        public int GetDamageValue(int inLevel)
        {
            return (int)(Attack + LevelKoeff * inLevel);
        }

        public override string ToString()
        {
            string sOut = String.Empty;
            // A null or empty MagicTypes prints "none". Otherwise the bracketed list keeps a
            // trailing ", " before the closing bracket.
            if (MagicTypes != null && MagicTypes.Length != 0)
            {
                sOut = "[";
                foreach (var el in MagicTypes)
                {
                    sOut += el + ", ";
                }
                sOut += "]";
            }
            else
            {
                sOut = "none";
            }

            // {10} is LevelKoeff, so the text reads as "Attack 10 + 2.5L", meaning base plus
            // factor times level.
            return base.ToString() + String.Format(", Damage {0}({1}x{2}), TargetPoint {9}, Count {3}, Cooldown {4}, Attack {5} + {10}L , DmgType {6}, MagicTypes {7}, LifeTime {8}, SelfDamage {11}", 
                DamageDirection, DamageDirectionParamX, DamageDirectionParamZ,
                Count, Cooldown, Attack, DamageType, sOut, LifeTime, TargetPoint, LevelKoeff, SelfDamage);
        }

        public override bool CheckValid(ref string sEc)
        {
            if (!base.CheckValid(ref sEc))
            {
                return false;
            }

            // Attack is checked before Count, so a phase failing both reports only the Attack
            // error.
            if (Attack <= 0)
            {
                sEc = "Attack must be more 0";
                return false;
            }

            if (Count <= 0)
            {
                sEc = "Count must be more 0";
                return false;
            }

            return true;
        }
    }
}
