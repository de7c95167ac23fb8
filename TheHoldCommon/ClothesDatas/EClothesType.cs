/*
 * Clothing slots from zero; Last has the value 7, the count of slots before it.
 */
namespace TheHoldCommon.ClothesDatas
{
	public enum EClothesType
	{
		Chest = 0,
		Head,
		Legs,
		Hands,
		Back,
		Shield,
		Weapon,
		Last
	}
}
