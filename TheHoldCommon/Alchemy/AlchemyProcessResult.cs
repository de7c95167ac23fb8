/*
 * Serialized pair of a success flag and an alchemy result name, which ToString formats as text.
 */
using ProtoBuf;

namespace TheHoldCommon.Alchemy
{
	[ProtoContract]
	public class AlchemyProcessResult
	{
		[ProtoMember(1)]
		public bool Result;

		[ProtoMember(2)]
		public string AlchemyResult;

		public override string ToString()
		{
			return string.Format("alchemy result {0} for {1}", Result, AlchemyResult);
		}
	}
}
