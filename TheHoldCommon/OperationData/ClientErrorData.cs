/*
 * Error report from a client, carrying a device id, the error log, extra details and a numeric
 * error id as protobuf-net properties.
 */
using ProtoBuf;
namespace TheHoldCommon.OperationData
{
	[ProtoContract]
	public class ClientErrorData
	{
		[ProtoMember(1)]
		public string DeviceId
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public string ErrorLog
		{
			get;
			set;
		}

		[ProtoMember(3)]
		public string Details
		{
			get;
			set;
		}

		[ProtoMember(4)]
		public long ClientErrorId
		{
			get;
			set;
		}
	}
}
