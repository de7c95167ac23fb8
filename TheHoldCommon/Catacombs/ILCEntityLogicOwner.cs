/*
 * Callbacks an owner supplies: error logging and access to magic spell descriptions.
 */
namespace TheHoldCommon.Catacombs
{
	public interface ILCEntityLogicOwner
	{
		void LogError(string inText);
		MagicSpells.CMagicSpellDescrs GetMagicSpellDescrs();
	}
}
