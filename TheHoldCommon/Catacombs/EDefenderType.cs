/*
 * Two defender kinds: Monster is zero and Trap is one.
 */
namespace TheHoldCommon.Catacombs
{
	public enum EDefenderType
	{
		Monster,
		Trap
	}
}
