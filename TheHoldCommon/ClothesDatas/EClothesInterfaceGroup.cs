/*
 * Clothing interface groups from zero; Last has the value 5, the count of groups before it.
 */
namespace TheHoldCommon.ClothesDatas
{
	public enum EClothesInterfaceGroup
	{
		Clothes = 0,
		Shield,
		Sword,
		Axe,
		Mace,
		Last
	}
}
