/*
 * Serializable answer naming an alchemy result and a BuyingSecond count of seconds.
 */
using System;
using ProtoBuf;

namespace TheHoldCommon.Alchemy
{
    [Serializable][ProtoContract]
	public class CBuyingAlchemyAnswer
	{
		[ProtoMember(1)]
		public string AlchemyResult;

		[ProtoMember(2)]
		public Int32 BuyingSecond;

		public override string ToString()
		{
			return string.Format("{0}({1} sec)", AlchemyResult, BuyingSecond);
		}
	}
}
