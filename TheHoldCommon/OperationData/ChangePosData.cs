/*
 * Serialized move of the object with Id to RoomCell; CreateMonsterInfo.ChangePosData applies only
 * the cell.
 */
using System;
using ProtoBuf;
using TheHoldCommon.Rooms;
namespace TheHoldCommon.OperationData
{
	[Serializable, ProtoContract]
	public class ChangePosData
	{

		[ProtoMember(1)]
        public long Id;

		[ProtoMember(4)]
		public RoomCellCoord RoomCell;

        public override string ToString()
		{
			return string.Format("new room cell {0}, for {1}", this.RoomCell, this.Id);
		}
	}
}
