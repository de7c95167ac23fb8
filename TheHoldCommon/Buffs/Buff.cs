/*
 * Describes stat buffs and their live instances. CBuffDescrs holds the loaded descriptors,
 * validates them and finds one by name, ignoring case. Each CBuffDescr names the stat it affects
 * and a percent value. CBuff wraps one descriptor through the CTemporary base and forwards stat
 * queries to it, so a buff's numbers come from its descriptor.
 */
using System;
using ProtoBuf;
using TheHoldCommon.StaticGameDatas;
using System.Xml.Serialization;
using TheHoldCommon.Support;

namespace TheHoldCommon.Buffs
{
    // баф действует в любой момент как в модели или в бою для мобов и игроков
    [ProtoContract]
    public class CBuffDescr : CTemporaryDescr
    {
        // тип параметра, на который действует бафф. Пока что только числовые 
        [ProtoMember(1)]
        public EBuffTypes BuffType;
        // значение
        [ProtoMember(2)]
        public CPercentValue Value;

        public override string ToString()
        {
            return base.ToString() + String.Format("; paramtype {0}; value {1}", BuffType, Value);
        }


        /// <summary>
        /// Only the stat the buff targets gets a value, computed by Value from the base value; any
        /// other stat gets 0.
        /// </summary>
        public int GetBuffedValue(EBuffTypes inStat, int inBaseValue)
        {
            if (BuffType == inStat)
                return Value.GetValue(inBaseValue);
            return 0;
        }

        public override ETemporaryType GetTemporaryType()
        {
            return ETemporaryType.Buff;
        }

        /// <summary>
        /// Same parameter type means another CBuffDescr that targets the same stat; an AoT or other
        /// descriptor never matches.
        /// </summary>
        public override bool IsEqualParamType(CTemporaryDescr otherDescr)
        {
            CBuffDescr otherBuff = otherDescr as CBuffDescr;
            if (otherBuff == null)
                return false;

            return BuffType == otherBuff.BuffType;
        }
    }

    

    //описывает пак бафов-дебафов
    [ProtoContract]
    public class CBuffDescrs : ICheckable
    {
        [ProtoMember(1)]
        public CBuffDescr[] Descrs;

        public override string ToString()
        {
            string outStr = "none";
            if (Descrs != null && Descrs.Length > 0)
            {
                outStr = string.Empty;
                foreach (CBuffDescr d in Descrs)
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
            // The first descriptor whose own check fails stops the search. Its error code, with
            // the descriptor name appended through the captured sEC, is returned.
            if (Array.Find(Descrs, (CBuffDescr descr) =>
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

        /// <summary>
        /// Null when no name matches, ignoring case.
        /// </summary>
        public CBuffDescr GetBuff(string inName)
        {
            return Array.Find(Descrs, (CBuffDescr buff) => String.Equals(buff.Name, inName, StringComparison.InvariantCultureIgnoreCase));
        }
    }


    // Действие Баффа на текущий актёр.
    // Актёр должен хранить такие действия в себе.

    // Если наступает срок отката - актёр сам убивает действие бафа и уведомляет об этом.
    public class CBuff : CTemporary
    {
        // тип параметра, на который действует бафф. Пока что только числовые 
        public EBuffTypes BuffType
        {
            // Read from the descriptor on each access rather than stored.
            get
            {
                var buffDescr = GetBuffDescr();
                return buffDescr.BuffType;
            }
        }

        /// <summary>
        /// Any descriptor other than a CBuffDescr is rejected, which BuffType and GetBuffedValue
        /// rely on when they dereference GetBuffDescr().
        /// </summary>
        public CBuff(UInt64 id, CTemporaryDescr descr, DateTime start) : base(id, descr, start)
        {
            if (descr as CBuffDescr == null)
            {
                throw new ArgumentException(String.Format("Wrong type for CBuff {0}", descr));
            }
        }

        public CBuffDescr GetBuffDescr()
        {
            return _descr as CBuffDescr;
        }

        public int GetBuffedValue(EBuffTypes inStat, int inValue)
        {
            return GetBuffDescr().GetBuffedValue(inStat, inValue);
        }
    }
}
