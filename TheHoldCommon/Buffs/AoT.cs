/*
 * Describes and runs periodic effects, the AoT kind of temporary effect. CAoTDescrs holds the
 * loaded descriptors, validates them and finds one by name, ignoring case. Each CAoTDescr carries
 * the effect type, a percent value, a period in seconds and an Extra number. CAoT is the live
 * instance on an actor: it wraps one CAoTDescr through the CTemporary base and reads its fields on
 * demand, and GetNextTickDelay uses the period and the start time to tell when the next tick
 * falls.
 */
using System;
using ProtoBuf;
using TheHoldCommon.StaticGameDatas;
using System.Xml.Serialization;
using TheHoldCommon.Damage;
using TheHoldCommon.Support;
using TheHoldCommon.PlayerStats;

namespace TheHoldCommon.Buffs
{
    // Действие AoT на текущий актёр.
    public class CAoT : CTemporary
    {
        public EAoTTypes AoTType
        {
            get
            {
                return GetAoTDescr().AoTType;
            }
        }

        public int Extra
        {
            get
            {
                return GetAoTDescr().Extra;
            }
        }

        /// <summary>
        /// Any descriptor other than a CAoTDescr is rejected here, so AoTType, Extra and
        /// GetNextTickDelay can dereference GetAoTDescr() directly.
        /// </summary>
        public CAoT(UInt64 id, CTemporaryDescr descr, DateTime start) : base(id, descr, start)
        {
            if (descr as CAoTDescr == null)
            {
                throw new ArgumentException(String.Format("Wrong type for CAoT {0}", descr));
            }
        }

        public CAoTDescr GetAoTDescr()
        {
            return _descr as CAoTDescr;
        }

        /// <summary>
        /// Seconds until the next tick, counted in whole periods from the start time. Example:
        /// period 5 and 12 s elapsed give 12 % 5 = 2, so 3 s remain; at exactly 10 s the result is
        /// a full 5 rather than 0.
        /// </summary>
        public double GetNextTickDelay(DateTime inNow)
        {
            float period = GetAoTDescr().Period;
            double elapsed = (inNow - _start).TotalSeconds;
            return period - elapsed % period;
        }
    }

    //### Бафы\Дебафы
    // Например <Моментальный урон HP/Mana/Neg_Mana/Mult_Neg_Mana, Пропорционального урону здоровья>
    // разновидности:
    // 1) Урон HP/Mana/Negative_Mana : X<дамаг>%
    // 2) Урон Mult_Negative_Mana: X<урон здоровья>% - Y<множителя в отрицательной мане>
    [ProtoContract]
    public class CAoTDescr : CTemporaryDescr
    {
        // тип AoT
        [ProtoMember(1)]
        public EAoTTypes AoTType;
        // значение: процентное от здоровья
        [ProtoMember(2)]
        public CPercentValue Value;
        // периодичность
        [ProtoMember(3)]
        public float Period;
        [ProtoMember(4)]
        public int Extra;

        public override string ToString()
        {
            return base.ToString() + String.Format("; aottype {0}; value {1}, period {2}", AoTType, Value, Period);
        }

        public override bool CheckValid(ref string sErrCode)
        {
            if(!base.CheckValid(ref sErrCode))
            {
                return false;
            }
            // A period below 3 seconds is refused, which also keeps GetNextTickDelay from taking a
            // remainder by zero.
            if(Period < 3)
            {
                sErrCode = "Period_must_be_greater_or_equal_" + 3;
                return false;
            }

            return true;
        }

        public override ETemporaryType GetTemporaryType()
        {
            return ETemporaryType.AoT;
        }
        /// <summary>
        /// Two AoT descriptors count as the same kind when their AoTType matches; names and values
        /// are not compared.
        /// </summary>
        public override bool IsEqualParamType(CTemporaryDescr otherDescr)
        {
            CAoTDescr otherBuff = otherDescr as CAoTDescr;
            if (otherBuff == null)
                return false;

            return AoTType == otherBuff.AoTType;
        }
    }

    

    //описывает пак бафов-дебафов
    [ProtoContract]
    public class CAoTDescrs : ICheckable
    {
        [ProtoMember(1)]
        public CAoTDescr[] Descrs;

        public override string ToString()
        {
            string outStr = "none";
            if (Descrs != null && Descrs.Length > 0)
            {
                outStr = string.Empty;
                foreach (CAoTDescr d in Descrs)
                {
                    outStr += d + ". ";
                }
            }
            return outStr;
        }

        public bool CheckValid(ref string sErrCode)
        {
            if (Descrs == null)
            {
                sErrCode = "Descrs_null";
                return false;
            }
            string sEC = string.Empty;

            // Array.Find stops at the first descriptor that fails. The lambda writes that
            // failure's code plus the descriptor name into the captured sEC, which becomes the
            // result.
            if (Array.Find(Descrs, (CAoTDescr descr) =>
            {
                if (!descr.CheckValid(ref sEC))
                {
                    sEC = sEC + " Descr: " + descr.Name;
                    return true;
                }
                return false;
            }) != null)
            {
                sErrCode = sEC;
                return false;
            }
            return true;
        }

        public CAoTDescr GetAoT(string inName)
        {
            return Array.Find(Descrs, (CAoTDescr d) => string.Equals(d.Name, inName, StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
