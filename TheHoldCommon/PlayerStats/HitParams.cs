/*
 * Stamina cost and strength multiplier for one named hit; CheckValid rejects only a negative
 * StaminaUsing and appends the bad value to the error code.
 */
using ProtoBuf;
namespace TheHoldCommon.PlayerStats
{
	[ProtoContract]
	public class HitParams
	{
		[ProtoMember(1)]
		public EHitName HitName;

		[ProtoMember(2)]
		public int StaminaUsing;

		[ProtoMember(3)]
		public float StrengthKoef;

		public override string ToString()
		{
			return string.Format("{0}: strength {1}, stamusing {2}", this.HitName, this.StrengthKoef, this.StaminaUsing);
		}

		public bool CheckValid(ref string sEc)
		{
			if (this.StaminaUsing < 0)
			{
				sEc = "StaminaUsing_negative:" + this.StaminaUsing;
				return false;
			}
			return true;
		}
	}
}
