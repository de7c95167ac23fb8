/*
 * Zone kinds numbered implicitly from zero: Room, Corridor and Mine.
 */
namespace TheHoldCommon.Catacombs
{
	public enum ZoneType
	{
		Room,
		Corridor,
		Mine
	}
}
