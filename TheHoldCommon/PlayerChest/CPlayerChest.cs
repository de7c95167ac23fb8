/*
 * Defines the per-level upgrade table for a player's chest and the chest's saved state, all marked
 * for protobuf serialization. PlayerChestDescr holds an array of level entries, and each entry
 * pairs a level number with a cost, time, capacity and experience reward. Its validation walks
 * down into every entry and value, and GetUpgradeValue picks the entry for a requested level.
 * PlayerChestState records one chest's current level, whether an upgrade is running and since
 * when, and the room cell the chest occupies.
 */
using System;
using ProtoBuf;
using TheHoldCommon.Rooms;
using TheHoldCommon.StaticGameDatas;
using TheHoldCommon.Support;

namespace TheHoldCommon.PlayerChest
{
    #region PlayerChestDescr

    [ProtoContract]
    public class PlayerChestUpgradeValue
    {
        [ProtoMember(1)] public int Cost;

        [ProtoMember(2)] public int Time;

        [ProtoMember(3)] public int Capacity;

        [ProtoMember(4)] public int ExpReward;

        public override string ToString()
        {
            return string.Format("cost {0}, time {1}, capacity {2}, ExpReward {3}", Cost, Time, Capacity, ExpReward);
        }

        /// <summary>
        /// Checks run in field order and stop at the first failure, so sEc names only that one
        /// field. Cost, Time and ExpReward may be zero, but Capacity must be at least 1.
        /// </summary>
        public bool CheckValid(ref string sEc)
        {
            if (Cost < 0)
            {
                sEc = "cost_negative";
                return false;
            }
            if (Time < 0)
            {
                sEc = "time_negative";
                return false;
            }
            if (Capacity <= 0)
            {
                sEc = "capacity_negative_or_zero";
                return false;
            }
            if (ExpReward < 0)
            {
                sEc = "ExpReward_negative";
                return false;
            }
            return true;
        }
    }


    [ProtoContract]
    public class PlayerChestUpgradeDescr
    {
        [ProtoMember(1)] public byte Level;

        [ProtoMember(2)] public PlayerChestUpgradeValue Value;

        public override string ToString()
        {
            return string.Format("level {0} - {1}", Level, Value);
        }

        public bool CheckValid(ref string sEc)
        {
            // Level is a byte, so only the upper bound needs checking: 50 passes, and 51 fails
            // with "uplevel_too_much:51".
            if (Level > 50)
            {
                sEc = "uplevel_too_much:" + Level;
                return false;
            }
            string valueErrCode = string.Empty;
            if (!Value.CheckValid(ref valueErrCode))
            {
                // The value's own code gets the level appended, for example "cost_negative
                // level(3)".
                sEc = valueErrCode + string.Format(" level({0})", Level);
                return false;
            }

            return true;
        }
    }


    [ProtoContract]
    public class PlayerChestDescr : ICheckable
    {
        [ProtoMember(1)] public PlayerChestUpgradeDescr[] Upgrades;

        public override string ToString()
        {
            string s = "none";
            if ((Upgrades != null) && (Upgrades.Length != 0))
            {
                s = string.Empty;
                foreach (PlayerChestUpgradeDescr pcds in Upgrades)
                    s += string.Format("{0}; ", pcds);
            }

            return string.Format("{0}", s);
        }

        /// <summary>
        /// Возвращает даныне для нужного уровня (если в ней есть такие данные)
        /// 
        /// </summary>
        /// <param name="inLevel"></param>
        /// <returns>null, если единственной записи на данном уровне не найдено</returns>
        public PlayerChestUpgradeValue GetUpgradeValue(byte inLevel)
        {
            if (Upgrades == null) return null;
            // Levels above the last array entry's level reuse that entry's value. With entries for
            // levels 1 to 10, asking for 12 returns level 10's data. Lower levels need an exact
            // match and give null when no entry has that level.
            if (inLevel > Upgrades[Upgrades.Length - 1].Level)
                return Upgrades[Upgrades.Length - 1].Value;
            PlayerChestUpgradeDescr levelDescr = Array.Find(Upgrades, u => { return (u.Level == inLevel); });
            if (levelDescr == null) return null;
            return levelDescr.Value;
        }


        #region ICheckable Members

        public bool CheckValid(ref string sErrCode)
        {
            if (Upgrades == null)
            {
                sErrCode = "upgardes_null";
                return false;
            }
            if (Upgrades.Length == 0)
            {
                sErrCode = "upgardes_empty";
                return false;
            }

            // The predicate discards its own error code and only locates the first invalid
            // upgrade. That upgrade is then checked again below to fill sErrCode for the caller.
            PlayerChestUpgradeDescr invalidUpgrade = Array.Find(Upgrades, u => { string str = string.Empty; return (!u.CheckValid(ref str)); });
            if (invalidUpgrade != null)
            {
                return invalidUpgrade.CheckValid(ref sErrCode);
            }

            return true;
        }

        #endregion
    }

    #endregion

    #region PlayerChestState

    [Serializable]
    [ProtoContract]
    public class PlayerChestState
    {
        [ProtoMember(1)] public byte Level;

        /// <summary>
        /// true если расслабился, в смысле перешел в состояние улучшения
        /// </summary>
        [ProtoMember(2)]public bool UnderUpgrade;

        [ProtoMember(3)] public DateTime StartState;

        [ProtoMember(4)] public RoomCellCoord RoomCell;

        public override string ToString()
        {
            if (UnderUpgrade)
                return string.Format("level {0}, room {1}) , under upgrade since {2}", Level, RoomCell, StartState);
            return string.Format("level {0}, room {1}", Level, RoomCell);
        }

        /// <summary>
        /// A new chest starts at level 1 and idle, with StartState at DateTime.MinValue and its
        /// place at room 0, cell 0.
        /// </summary>
        public PlayerChestState()
        {
            Level = 1;
            UnderUpgrade = false;
            StartState = DateTime.MinValue;
            RoomCell = new RoomCellCoord {RoomId = 0, RoomCellIndex = 0};
        }

        public PlayerChestState(RoomCellCoord inRoomCellCoord)
        {
            Level = 1;
            UnderUpgrade = false;
            StartState = DateTime.MinValue;
            RoomCell = inRoomCellCoord;
        }
        
        /// <summary>
        /// Sets the flag and its start time in one call. ToString shows StartState only while
        /// UnderUpgrade is true.
        /// </summary>
        public void SetUpgradeState(bool inUnderUpgrade, DateTime inStarTime)
        {
            UnderUpgrade = inUnderUpgrade;
            StartState = inStarTime;
        }
    }

    #endregion
}
