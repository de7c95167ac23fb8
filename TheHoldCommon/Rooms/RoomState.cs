using System;
using ProtoBuf;
using TheHoldCommon.Support;

namespace TheHoldCommon.Rooms
{
    /// <summary>
    /// A cell inside a room. Value type: it is always written, even when both fields are 0.
    /// </summary>
    [ProtoContract]
    public struct RoomCellCoord
    {
        [ProtoMember(1)]
        public byte RoomId;

        [ProtoMember(2)]
        public int RoomCellIndex;

        public override string ToString()
        {
            return string.Format("RoomId: {0}, RoomCellIndex: {1}", RoomId, RoomCellIndex);
        }
    }

    [ProtoContract]
    public class RoomState
    {
        [ProtoMember(1)]
        public byte RoomId;

        [ProtoMember(2)]
        public bool Open;

        [ProtoMember(3)]
        public DateTime StartOpeningTime;

        [ProtoMember(4)]
        public byte CountRooms;

        public override string ToString()
        {
            return string.Format("RoomId: {0}, Open: {1}, StartOpeningTime: {2}, CountRooms: {3}", RoomId, Open, StartOpeningTime, CountRooms);
        }
    }

    [ProtoContract]
    public class RoomOpenValue
    {
        [ProtoMember(1)]
        public int Cost;

        [ProtoMember(2)]
        public int Time;

        [ProtoMember(3)]
        public int PlayerLevel;

        [ProtoMember(4)]
        public int ExpReward;
    }

    [ProtoContract]
    public class RoomOpenDescr
    {
        [ProtoMember(1)]
        public int RoomCount;

        [ProtoMember(2)]
        public RoomOpenValue Value;
    }

    [ProtoContract]
    public class RoomOpenDescrs
    {
        [ProtoMember(1)]
        public RoomOpenDescr[] Descrs;
    }

    [ProtoContract]
    public class RoomPriceCalc
    {
        [ProtoMember(1)]
        public IntPair[] Values;
    }

    [ProtoContract]
    public class RoomOpenTimeCalc
    {
        [ProtoMember(1)]
        public IntPair[] Values;
    }

    [ProtoContract]
    public class CBuyingOpenRoomAnswer
    {
        [ProtoMember(1)]
        public byte RoomId;

        [ProtoMember(2)]
        public int BuyingSecond;
    }
}
