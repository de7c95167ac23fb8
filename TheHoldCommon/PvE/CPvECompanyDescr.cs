/*
 * Describes a PvE campaign as an ordered list of map stages, each with a name, type, rewards,
 * minimum player level and linked quests. A stage can be looked up by name, by an adventure player
 * id, or by its position among the maps of one type. CFullPvEMapIndex is a serializable pair of
 * such a position and a map type. CheckValid on the campaign runs each map's own check and reports
 * the first failing map by name.
 */
using System;
using ProtoBuf;
using TheHoldCommon.StaticGameDatas;
using TheHoldCommon.Support;

namespace TheHoldCommon.PvE
{
    [ProtoContract]
    public class CFullPvEMapIndex
    {
        [ProtoMember(1)]
        public int Index;

        [ProtoMember(2)]
        public EPvEMapType MapType;

        public override string ToString()
        {
            return string.Format("{0}, {1}", Index, MapType);
        }

        public CFullPvEMapIndex()
        {}

        public CFullPvEMapIndex(int index, EPvEMapType mapType)
        {
            Index = index;
            MapType = mapType;
        }
    }


    #region CPvECompanyDescr

    [ProtoContract]
    public class CPvECompanyDescr : ICheckable
    {
        /// <summary>
        /// The order of MapsDescrs matters, because positional lookups count the entries of one
        /// type in this order.
        /// </summary>
        [ProtoMember(1)]
        public CPvEMapDescr[] MapsDescrs;

        public override string ToString()
        {
            string s = "none";
            if ((MapsDescrs != null) && (MapsDescrs.Length != 0))
            {
                s = string.Empty;
                foreach (var pemds in MapsDescrs)
                    s += string.Format("{0}; ", pemds);
            }

            return string.Format("{0}", s);
        }

        /// <summary>
        /// Matches MapName case-insensitively under the invariant culture and returns the first
        /// match, or null when no map matches.
        /// </summary>
        public CPvEMapDescr GetMapDescr(string inName)
        {
            return Array.Find(MapsDescrs,
                              cs =>
                              { return (string.Compare(cs.MapName, inName, StringComparison.InvariantCultureIgnoreCase) ==0); });
        }

        /// <summary>
        /// Decodes the negative id into a map index and type, then defers to the positional lookup.
        /// </summary>
        public CPvEMapDescr GetMapDescr(SAdvPlayerId inAdvId)
        {
            return GetMapDescr(inAdvId.MapIndex, inAdvId.MapType);
        }

        /// <summary>
        /// Counts only maps of the requested type, in array order, so the index is zero-based
        /// within that type. For [Normal A, Tutorial T, Normal B], index 1 of type Normal skips T
        /// and returns B. A negative index never equals the counter, so it falls through to the
        /// fallback below.
        /// </summary>
        public CPvEMapDescr GetMapDescr(int inIndex, EPvEMapType inMapType)
        {
            int count = -1;
            CPvEMapDescr last = null;
            for (int i = 0; i < MapsDescrs.Length; i++)
                if (MapsDescrs[i].MapType == inMapType)
                {
                    ++count;
                    last = MapsDescrs[i];
                    if (inIndex == count)
                        return MapsDescrs[i];
                }
            //если не нашли - значит пытаемся прыгнуть слишком далеко.
            // Past the end comes the last map of the requested type, or the last map when none has it.
            return last ?? MapsDescrs[MapsDescrs.Length - 1];
        }

        #region ICheckable Members

        public bool CheckValid(ref string sErrCode)
        {
            if (MapsDescrs == null)
            {
                sErrCode = "maps_null";
                return false;
            }
            if (MapsDescrs.Length == 0)
            {
                sErrCode = "maps_empty";
                return false;
            }

            string strErrCode = string.Empty;
            // The lambda writes into the captured strErrCode, and Array.Find stops at the first
            // map whose check fails. The message therefore carries only that map's error and name,
            // such as "exp_non_positive map: " followed by the map name.
            CPvEMapDescr invalidMap = Array.Find(MapsDescrs, u => { if (!u.CheckValid(ref strErrCode)) { strErrCode += " map: " + u.MapName; return true; } return false; });
            if (invalidMap != null)
            {
                sErrCode = strErrCode;
                return false;
            }

            return true;
        }

        #endregion
    }

    #endregion

    #region CPvEMapDescr

    [ProtoContract]
    public class CPvEMapDescr
    {
        [ProtoMember(1)]
        public string MapName;

        /// <summary>
        /// Награда за прохождение этапа карты (у карты куча этапов) - в точках опыта
        /// </summary>
        [ProtoMember(2)]
        public int Exp;

        [ProtoMember(3)]
        public int Gold;

        /// <summary>
        /// Уровень игрока, начиная с которого можно проходить этот этап карты
        /// </summary>
        [ProtoMember(4)]
        public int Level;

        [ProtoMember(5)]
        public EPvEMapType MapType;

        /// <summary>
        /// имя квеста, который запускается после открытия карты (нет-пустая строка)
        /// </summary>
        [ProtoMember(6)]
        public string OpenQuest;

        /// <summary>
        /// имя квеста, награда за которое - финал карты (нет-пустая строка)
        /// </summary>
        [ProtoMember(7)]
        public string CloseQuest;

        /// <summary>
        /// Defaults give an empty name, no rewards, level 1, a Normal map and empty quest names; by
        /// the field comments, an empty quest name means no quest.
        /// </summary>
        public CPvEMapDescr()
        {
            MapName = string.Empty;
            Exp = 0;
            Gold = 0;
            Level = 1;
            MapType = EPvEMapType.Normal;
            OpenQuest = string.Empty;
            CloseQuest = string.Empty;
        }

        public CPvEMapDescr(string mapName, int exp, int gold, int level, EPvEMapType inMapType, string inOpenQuest, string inCloseQuest)
        {
            MapName = mapName;
            Exp = exp;
            Gold = gold;
            Level = level;
            MapType = inMapType;
            OpenQuest = inOpenQuest;
            CloseQuest = inCloseQuest;
        }

        public override string ToString()
        {
            return string.Format("{0}[{4}]: exp {1}, gold {2}, level {3}, open quest {5}, close quest {6}", MapName, Exp, Gold, Level, MapType, OpenQuest, CloseQuest);
        }

        /// <summary>
        /// Only negative Exp, Gold and Level are rejected, so zero passes all three checks. An
        /// empty name fails first.
        /// </summary>
        public bool CheckValid(ref string sEc)
        {
            if (string.IsNullOrEmpty(MapName))
            {
                sEc = "name_empty";
                return false;
            }
            if (Exp < 0)
            {
                sEc = "exp_non_positive";
                return false;
            }
            if (Gold < 0)
            {
                sEc = "gold_non_positive";
                return false;
            }
            if (Level < 0)
            {
                sEc = "level_less_one";
                return false;
            }
            return true;
        }
    }

    #endregion
}
