/*
 * Player stats for one level; CheckValid keeps Level between 0 and 50, then validates Value, which
 * must not be null, appending " level(n)" to its error, e.g. "health_negative level(3)".
 */
using ProtoBuf;
namespace TheHoldCommon.PlayerStats
{
	[ProtoContract]
	public class PlayerStatLevelValue
	{
		[ProtoMember(1)]
		public int Level;

		[ProtoMember(2)]
		public PlayerStatValue Value;

		public override string ToString()
		{
			return string.Format("level {0} - {1}", this.Level, this.Value);
		}

		public bool CheckValid(ref string sEc)
		{
			if (this.Level > 50)
			{
				sEc = "uplevel_too_much:" + this.Level;
				return false;
			}
			if (this.Level < 0)
			{
				sEc = "uplevel_negative:" + this.Level;
				return false;
			}
			string valueErrCode = string.Empty;
			if (!this.Value.CheckValid(ref valueErrCode))
			{
				sEc = valueErrCode + string.Format(" level({0})", this.Level);
				return false;
			}
			return true;
		}
	}
}
