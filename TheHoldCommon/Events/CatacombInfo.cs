/*
 * Serializable snapshot of one catacomb: its name, owner id and name, active rooms, monsters,
 * traps, mines, alchemy lab, player chest, funds, rate, change reason and PvP shield end time. The
 * protobuf tags skip 10, and a new member must not reuse a tag that is already taken. ToString
 * prints the rooms in full but gives only counts for monsters, traps and mines.
 */
using System;
using ProtoBuf;
using TheHoldCommon.Alchemy;
using TheHoldCommon.Mine;
using TheHoldCommon.Monsters;
using TheHoldCommon.PlayerChest;
using TheHoldCommon.Rooms;
using TheHoldCommon.Support;
using TheHoldCommon.Traps;

namespace TheHoldCommon.Events
{
    [ProtoContract]
    [Serializable]
    public class CatacombInfo
    {
        [ProtoMember(1)]
        public string Name;

        [ProtoMember(2)]
        public RoomState[] ActiveRooms;

        [ProtoMember(3)]
        public MonsterState[] MonsterInfos;

        [ProtoMember(4)]
        public AlchemyLabState AlchemyLab;

        [ProtoMember(5)]
        public TrapState[] TrapInfos;
        
        [ProtoMember(6)]
        public long PlayerOwnerId;

        [ProtoMember(7)]
        public PlayerChestState PlayerChest;

        [ProtoMember(8)]
        public MineState[] MineInfos;

        [ProtoMember(9)]
        public CFunds Funds;

        [ProtoMember(11)]
        public ECatacombChangeReason CatacombChangeReason;

        [ProtoMember(12)]
        public float Rate;

        [ProtoMember(13)]
        public DateTime PvPShieldFinished;

        [ProtoMember(14)]
        public string PlayerOwnerName;

        public override string ToString()
        {
            // A null ActiveRooms prints the fixed text. An empty array prints only the prefix.
            string sRooms = "active room none";
            if (ActiveRooms != null)
            {
                sRooms = "active room: ";
                foreach (var room in ActiveRooms)
                {
                    // Every room is followed by ", ", so the list ends with a trailing separator.
                    sRooms += room + ", ";
                }
            }
            // {12} is the owner name and {5} the owner id, and both appear in the brackets after
            // Name. Null arrays count as 0.
            return String.Format("Name {0}[{12}:{5}]; {1}; " +
                " monster count {2}; AlchemyLab {3}; trap count {4}; chest {6}; mine count {7}; catacomb funds {8}; CatacombChangeReason {9}; Rate {10}, PvPShieldFinished {11}",
                Name, sRooms, MonsterInfos == null ? 0 : MonsterInfos.Length, AlchemyLab,
                TrapInfos == null ? 0 : TrapInfos.Length, PlayerOwnerId, PlayerChest,
                MineInfos == null ? 0 : MineInfos.Length, Funds, CatacombChangeReason,
                Rate.ToString("F2"), PvPShieldFinished, PlayerOwnerName);
        }
    }
}
