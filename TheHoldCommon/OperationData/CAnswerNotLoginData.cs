/*
 * Reply explaining why a login was refused, pairing an ENotLoginReason with the denial details.
 */
using ProtoBuf;
namespace TheHoldCommon.OperationData
{
	[ProtoContract]
	public class CAnswerNotLoginData
	{
		[ProtoMember(1)]
		public ENotLoginReason Reason;

		/// <summary>
		/// Initialized inline, so neither constructor leaves it null.
		/// </summary>
		[ProtoMember(2)]
		public CAccessDeniedInfo AccessDeniedInfo = new CAccessDeniedInfo();

		public CAnswerNotLoginData()
		{
			this.Reason = ENotLoginReason.Ok;
		}

		public CAnswerNotLoginData(ENotLoginReason reason)
		{
			this.Reason = reason;
		}

		public override string ToString()
		{
			return string.Format("{0} (access denied info{1})", this.Reason, this.AccessDeniedInfo);
		}
	}
}
