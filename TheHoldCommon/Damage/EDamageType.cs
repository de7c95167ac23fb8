/*
 * Three damage kinds, with ST_HP as zero, followed by HP and ST.
 */
namespace TheHoldCommon.Damage
{
	public enum EDamageType
	{
		ST_HP = 0,
		HP,
		ST
	}
}
