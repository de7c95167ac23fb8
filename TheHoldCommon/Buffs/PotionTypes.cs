/*
 * Potion action kinds used by CPotionAction, and potion icon kinds used by CPotionDescr. Both
 * start with None at zero, and the icons come in groups numbered one to five.
 */
namespace TheHoldCommon.Buffs
{
	public enum EPotionActionTypes
	{
		None = 0,
		Health,
		Stamina
	}

	public enum EPotionIconTypes
	{
		None = 0,
		Health1,
		Health2,
		Health3,
		Health4,
		Health5,
		Stamina1,
		Stamina2,
		Stamina3,
		Stamina4,
		Stamina5,
		Strength1,
		Strength2,
		Strength3,
		Strength4,
		Strength5,
		Constitution1,
		Constitution2,
		Constitution3,
		Constitution4,
		Constitution5,
		Invulnerable1,
		Invulnerable2,
		Invulnerable3,
		Invulnerable4,
		Invulnerable5
	}
}
