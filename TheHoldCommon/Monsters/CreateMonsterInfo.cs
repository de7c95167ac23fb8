/*
 * Serializable monster identity plus its room cell; RoomId reads the room from that cell, and
 * ChangePosData moves the monster by replacing it.
 */
using System;
using ProtoBuf;
using TheHoldCommon.OperationData;
using TheHoldCommon.Rooms;
namespace TheHoldCommon.Monsters
{
	[Serializable, ProtoContract]
	public class CreateMonsterInfo
	{

		[ProtoMember(1)]
		public string Name;

		[ProtoMember(5)]
		public long Id;

		[ProtoMember(6)]
		public RoomCellCoord RoomCell;

		public byte RoomId
		{
			get
			{
				return this.RoomCell.RoomId;
			}
		}

		public override string ToString()
		{
			return string.Format("{0} [{1}], room {2}", this.Name, this.Id, this.RoomCell);
		}

		/// <summary>
		/// Copies only the cell; inData.Id is not compared with Id, so the caller must pass data
		/// for this monster.
		/// </summary>
		public void ChangePosData(ChangePosData inData)
		{
			this.RoomCell = inData.RoomCell;
		}
	}
}
