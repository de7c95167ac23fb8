/*
 * Magic sensitivity levels; Normal is zero and so is the default value.
 */
namespace TheHoldCommon.Damage
{
	public enum EMagicSensitivity
	{
		Normal,
		Immune,
		Weak
	}
}
