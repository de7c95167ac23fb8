/*
 * Serialized pair of an internal counter name and a count, printed as "name:count".
 */
using ProtoBuf;
using TheHoldCommon.Support;
namespace TheHoldCommon.OperationData
{
	[ProtoContract]
	public class CChangeInternalCounter
	{
		[ProtoMember(1)]
		public EInternalFunds NameCounter;

		[ProtoMember(2)]
		public int Count;

		public override string ToString()
		{
			return string.Format("{0}:{1}", this.NameCounter, this.Count);
		}
	}
}
