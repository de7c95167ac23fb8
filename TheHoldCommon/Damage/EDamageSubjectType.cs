/*
 * Kinds of damage subject, numbered implicitly from zero in declared order.
 */
namespace TheHoldCommon.Damage
{
	public enum EDamageSubjectType
	{
		Hero,
		Trap,
		Monster,
		Mine,
		LocalCatacombEntity
	}
}
