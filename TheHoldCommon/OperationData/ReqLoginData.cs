/*
 * Login requests: ReqLoginData identifies a client by device and platform user ids, while
 * ReqLoginData2 carries a list of typed keys and whether a new player may be created. Both only
 * check that their identifying data is present, and their IsValid methods leave the ref error code
 * untouched on success.
 */
using ProtoBuf;
using TheHoldCommon.Support;
namespace TheHoldCommon.OperationData
{
	[ProtoContract]
	public class ReqLoginData
	{
		public enum EPlatformType
		{
			Unknown,
			Apple,
			Google
		}

		[ProtoMember(1)]
		public string UnityDeviceID;

		[ProtoMember(2)]
		public string PlatformUserID;

		[ProtoMember(3)]
		public Languages Language;

		[ProtoMember(4)]
		public ReqLoginData.EPlatformType PlatformType;

		public override string ToString()
		{
			return string.Format("UnityDeviceID {0} PlatformUserID {1} Language {2} PlatformType {3}", new object[]
			{
				this.UnityDeviceID,
				this.PlatformUserID,
				this.Language,
				this.PlatformType
			});
		}

		/// <summary>
		/// The two overloads apply the same single check and differ only in how failure is
		/// reported: a text code here, an ENotLoginReason in the next.
		/// </summary>
		public bool IsValid(ref string outErrorCode)
		{
			if (string.IsNullOrEmpty(this.UnityDeviceID))
			{
				outErrorCode = "UnityDeviceID_empty";
				return false;
			}
			return true;
		}

		public bool IsValid(ref ENotLoginReason outErrorCode)
		{
			if (string.IsNullOrEmpty(this.UnityDeviceID))
			{
				outErrorCode = ENotLoginReason.LoginEmpty;
				return false;
			}
			return true;
		}
	}
    
	[ProtoContract]
	public class CLoginKey
	{
		public enum EKeyType
		{
			LoginPassword,
			Generic,
			GameCenter
		}

		[ProtoMember(1)]
		public string Key;

		[ProtoMember(2)]
		public CLoginKey.EKeyType KeyType;

		public override string ToString()
		{
			return string.Format("{0} [{1}]", this.Key, this.KeyType);
		}
	}

	[ProtoContract]
	public class ReqLoginData2
	{
		[ProtoMember(1)]
		public CLoginKey[] Keys;

		[ProtoMember(2)]
		public bool CreatePlayerAccess;

		public override string ToString()
		{
			if (this.Keys == null || this.Keys.Length == 0)
			{
				return "none";
			}
			string keysText = string.Empty;
			for (int i = 0; i < this.Keys.Length; i++)
			{
				// Each key is followed by ", ", so the text ends with a trailing separator.
				keysText = keysText + this.Keys[i] + ", ";
			}
			return string.Format("{0} (CreatePlayer {1})", keysText, this.CreatePlayerAccess);
		}

		public bool IsValid(ref string outErrorCode)
		{
			// Individual keys are not inspected, so null or empty keys pass.
			if (this.Keys == null || this.Keys.Length == 0)
			{
				outErrorCode = "login_empty";
				return false;
			}
			return true;
		}
	}
}
