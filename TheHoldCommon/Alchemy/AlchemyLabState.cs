using System;
using ProtoBuf;

namespace TheHoldCommon.Alchemy
{
    [Serializable][ProtoContract] 
	public class AlchemyLabState
	{
		[ProtoMember(1)]
		public bool InProgress; //находится ли лаба в состоянии которажения

		[ProtoMember(2)]
		public DateTime StartTime; //время начала алхимии
		
		[ProtoMember(3)]
		public string Result; //результат алхимии

		public override string ToString()
		{
			return string.Format("Result {0}, since {1}, in progress {2}", Result, StartTime, InProgress);
		}
	}
}
