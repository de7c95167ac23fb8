/*
 * Static layout of a catacomb: a named set of rooms, each with an id, type, size and the defenders
 * placed in its cells, plus the room that holds the starting chest. CheckValid requires a name, at
 * least one room and at least one room open from the start, and GetInitRoomId returns the first
 * such room.
 */
using System;
using ProtoBuf;
using TheHoldCommon.Buffs;
using TheHoldCommon.StaticGameDatas;
using TheHoldCommon.Rooms;

namespace TheHoldCommon.Catacombs
{
    [ProtoContract]
    public struct RoomDefenderDescr
    {
        [ProtoMember(1)]
        public string Defender;
        [ProtoMember(2)]
        public int DefenderCell;
        [ProtoMember(3)]
        public EDefenderType DefenderType;

        public override string ToString()
        {
            // Prints the type first, then the defender name and its cell number.
            return String.Format("{2} {0} in {1} cell", Defender, DefenderCell, DefenderType);
        }
    }

    [ProtoContract]
    public class RoomDescr
    {
        [ProtoMember(1)]
        public byte Id;
        [ProtoMember(2)]
        public bool InitOpen;
        [ProtoMember(3)]
        public string Name;
        [ProtoMember(4)]
        public int Housing;
        [ProtoMember(5)]
        public int Size;

        [ProtoMember(7)]
        public ZoneType RoomType;

        [ProtoMember(8)]
        public RoomDefenderDescr[] DefendersDescr;


        public override string ToString()
        {
            string defenders = "none";
            if (DefendersDescr != null && DefendersDescr.Length > 0)
            {
                defenders = string.Empty;
                foreach (RoomDefenderDescr d in DefendersDescr)
                {
                    defenders += d + ", ";

                }
            }
            // The arguments are in a different order from the placeholders: the type fills
            // placeholder 5 and the defenders fill 6.
            return String.Format("id {0}, initopen {1}, name {2}, type {5}, Housing {3}, Size {4}, DefendersDescr {6}", Id, InitOpen, Name, 
                                 Housing, Size, RoomType, defenders);
        }

        public bool IsMine()
        {
            return RoomType == ZoneType.Mine;
        }

        /// <summary>
        /// Both the defender type and the exact, case-sensitive name must match; a room without
        /// defenders never matches.
        /// </summary>
        public bool IsDefender(string inName, EDefenderType inType)
        {
            if (DefendersDescr == null)
                return false;
            for (int i = 0; i < DefendersDescr.Length; i++)
            {
                if (DefendersDescr[i].DefenderType == inType && DefendersDescr[i].Defender.Equals(inName))
                    return true;
            }
            return false;
        }
    }

    [ProtoContract]
    public class CatacombDescr : ICheckable
    {
        [ProtoMember(1)]
        public string Name;
        [ProtoMember(2)]
        public RoomDescr[] Rooms;

        // комнтата с сундуком
        [ProtoMember(3)]
        public RoomCellCoord InitChestRoom;

        public override string ToString()
        {
            string rooms = string.Empty;
            foreach (RoomDescr rd in Rooms)
            {
                rooms += "room: " + rd + ", ";
            }
            return String.Format("Name {0}, chest room {2}, {1}", Name, rooms, InitChestRoom);
        }

        public bool CheckValid(ref string sErrCode)
        {
            if (String.IsNullOrEmpty(Name))
            {
                sErrCode = "catacomb_name_not_present";
                return false;
            }
            if (Rooms == null || Rooms.Length == 0)
            {
                sErrCode = "catacomb_rooms_not_present";
                return false;
            }
            // At least one room must be open from the start, which GetInitRoomId depends on.
            if (Array.Find(Rooms, (RoomDescr r) => r.InitOpen) == null)
            {
                sErrCode = "open_catacomb_rooms_not_present";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the id of the first room, in array order, marked InitOpen. 255 means no room is
        /// open from the start, which CheckValid rules out for validated data.
        /// </summary>
        public byte GetInitRoomId()
        {
            int roomCount = Rooms.Length;
            for (int i = 0; i < roomCount; i++ )
            {
                if (Rooms[i].InitOpen)
                    return Rooms[i].Id;
            }
            return 255;
        }
    }

}
