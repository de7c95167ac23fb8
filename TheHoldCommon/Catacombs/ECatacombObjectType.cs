/*
 * Kinds of catacomb object, numbered implicitly from zero in declared order.
 */
namespace TheHoldCommon.Catacombs
{
	public enum ECatacombObjectType
	{
		AlchemyLab,
		Chest,
		Mine,
		Monster,
		Room,
		Trap,
		LocalCatacombEntity
	}
}
