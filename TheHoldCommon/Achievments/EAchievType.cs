/*
 * Achievement kinds numbered from zero; CAchievDescr and CAchievState key their data by this
 * value.
 */
namespace TheHoldCommon.Achievments
{
	public enum EAchievType
	{
		ChestUpgarde = 0,
		RoomOpen,
		RateAchiev,
		GoldSteal,
		TrapSet,
		MonsterMake,
		MonsterKill,
		TrapKill,
		PvPStars,
		BackStabCount,
		ParryCount,
		CounterAttackCount
	}
}
