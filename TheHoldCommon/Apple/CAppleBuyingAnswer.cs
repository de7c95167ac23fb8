/*
 * Holds one product identifier string in a class marked as a protobuf contract.
 */
using ProtoBuf;

namespace TheHoldCommon.Apple
{
	[ProtoContract]
	public class CAppleBuyingAnswer
	{
		public string ProductId;
	}
}
