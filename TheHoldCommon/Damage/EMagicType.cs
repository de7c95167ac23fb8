/*
 * Magic kinds, with None as zero and so the default field value.
 */
namespace TheHoldCommon.Damage
{
	public enum EMagicType
	{
		None,
		Ice,
		Fire,
		Poison
	}
}
