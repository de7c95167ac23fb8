/*
 * Holds clothing data from the static game data: a pack of clothing descriptors and a pack of
 * clothing sets. Each pack validates itself entry by entry and looks up entries by name, ignoring
 * case. A set carries a stat value and an optional magic type and spell.
 */
using System;
using TheHoldCommon.PlayerStats;
using ProtoBuf;
using TheHoldCommon.StaticGameDatas;
using System.Xml.Serialization;
using TheHoldCommon.Support;
using TheHoldCommon.Damage;

namespace TheHoldCommon.ClothesDatas
{
    [ProtoContract]
    public class ClothesDescrs : ICheckable
    {
        [ProtoMember(1)]
        public ClothesDescr[] Descrs;


        /// <summary>
        /// Null when Descrs is null or no name matches, ignoring case; the first match in array
        /// order wins.
        /// </summary>
        public ClothesDescr GetClothes(string inName)
        {
            if (Descrs == null)
                return null;
            for (int i = 0; i < Descrs.Length; i++)
            {
                if (String.Equals(Descrs[i].Name, inName, StringComparison.InvariantCultureIgnoreCase))
                    return Descrs[i];
            }
            return null;
        }

        public override string ToString()
        {
            string outStr = "none";
            if (Descrs != null && Descrs.Length > 0)
            {
                outStr = string.Empty;
                foreach (ClothesDescr d in Descrs)
                {
                    outStr += d + "; ";

                }
            }
            return String.Format("{0}", outStr);
        }

        public bool CheckValid(ref string sErrCode)
        {
            if (Descrs == null)
            {
                sErrCode = "sets_null";
                return false;
            }
            if (Descrs.Length == 0)
            {
                sErrCode = "sets_empty";
                return false;
            }

            string sEC = string.Empty;
            // Stops at the first descriptor whose check fails and returns its code, with the
            // descriptor name appended through the captured sEC.
            if(Array.Find(Descrs, (ClothesDescr descr) =>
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
    }

    [ProtoContract]
    public class ClothesSetDescr
    {
        [ProtoMember(1)]
        public string Name;
        [ProtoMember(2)]
        public PlayerStatValue Value;
        [ProtoMember(3)]
        public EMagicType MagicType;
        [ProtoMember(4)]
        public string MagicSpell;

        public override string ToString()
        {
            // Shows the magic type in parentheses after the name, or "no magic type" when it is
            // None; an empty spell prints as "no magic spell".
            return String.Format("{0}{2} {1}, {3}", Name, Value, MagicType == EMagicType.None? "no magic type" : String.Format("({0})", MagicType), string.IsNullOrEmpty(MagicSpell) ? "no magic spell" : MagicSpell);
        }

        public bool CheckValid(ref string sEc)
        {
            if(string.IsNullOrEmpty(Name))
            {
                sEc = "name_empty";
                return false;
            }
            string se = string.Empty;
            // The stat value's own error code is kept and the set name is appended, so the failing
            // set can be found.
            if(!Value.CheckValid(ref se))
            {
                sEc = se + String.Format(" name({0})", Name);
                return false;
            }
            return true;
        }
    }

    [ProtoContract]
    public class ClothesSetDescrs : ICheckable
    {
        [ProtoMember(1)]
        public ClothesSetDescr[] Descrs;


        public ClothesSetDescr GetClothesSet(string inName)
        {
            // A compare result of 0 with ignore-case finds the first set whose name matches
            // regardless of case; null when none matches.
            return Array.Find(Descrs, (ClothesSetDescr cs) => String.Compare(cs.Name, inName, StringComparison.InvariantCultureIgnoreCase) == 0);
        }

        public override string ToString()
        {
            string outStr = "none";
            if (Descrs != null && Descrs.Length > 0)
            {
                outStr = string.Empty;
                foreach(ClothesSetDescr d in Descrs)
                {
                    outStr += d + "; ";
                    
                }
            }
            return String.Format("{0}", outStr);
        }

        public bool CheckValid(ref string sErrCode)
        {
            if (Descrs == null)
            {
                sErrCode = "sets_null";
                return false;
            }
            if(Descrs.Length == 0)
            {
                sErrCode = "sets_empty";
                return false;
            }

            // Finds the first invalid set with a throwaway code, then runs its check again against
            // sErrCode so the caller gets that set's code; the second call returns false.
            ClothesSetDescr set = Array.Find(Descrs, (ClothesSetDescr descr) => { 
                string se = String.Empty;
                return !descr.CheckValid(ref se); });
            if (set != null)
                return set.CheckValid(ref sErrCode);
            return true;
        }
    }
}
