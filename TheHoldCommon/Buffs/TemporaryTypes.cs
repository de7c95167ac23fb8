/*
 * Stack rules applied by CTemporariesContainer.AddTemporaries, and the two temporary kinds it
 * creates.
 */
namespace TheHoldCommon.Buffs
{
	public enum ETemporaryStack
	{
		NonStackable = 0,
		Stackable,
		Override
	}

	public enum ETemporaryType
	{
		Buff = 0,
		AoT
	}
}
