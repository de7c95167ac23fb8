/*
 * Serialized pair of a funds name and a count, printed as "name:count".
 */
using ProtoBuf;
namespace TheHoldCommon.OperationData
{
	[ProtoContract]
	public class CheatAddFunds
	{
		[ProtoMember(1)]
		public string Name
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public int Count
		{
			get;
			set;
		}

		public override string ToString()
		{
			return string.Format("{0}:{1}", this.Name, this.Count);
		}
	}
}
