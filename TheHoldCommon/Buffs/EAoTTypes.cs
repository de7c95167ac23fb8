/*
 * Kinds of AoT effect, with None as the zero default.
 */
using ProtoBuf;

namespace TheHoldCommon.Buffs
{
	public enum EAoTTypes
	{
		None = 0,
		HealthChange,
		StaminaChange,
		ClearBuffs,
		ClearAoTs
	}
}
