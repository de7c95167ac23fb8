/*
 * Converts a set of game enums to and from protobuf varints, giving each member a fixed number,
 * through overloads of Write and Read on the serializer. Each Write emits a field-1 varint header
 * and then checks the value against the members one by one in an else-if chain, writing the first
 * match's number. A value that matches no member goes to ProtoWriter.ThrowEnumException. Each Read
 * takes only the integer payload, maps it back through a matching chain, and throws through the
 * reader for numbers it does not list. The numbers come from the branches and not from casting the
 * enum, so each Write and Read pair must give every member the same number for values to survive a
 * round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UnityProtobufSerializer: TypeModel
{
	/// <summary>
	/// The header goes out before the value is checked. A value that matches no branch, such as an
	/// integer cast to the enum outside its members, therefore leaves a header with no payload in
	/// the stream when ThrowEnumException is reached.
	/// </summary>
	private static void Write(TheHoldCommon.Buffs.EBuffTypes value, ProtoWriter writer)
	{
		// This is field 1 as a varint, so the header byte is (1 << 3) | 0 = 0x08. For example,
		// Invulnerable goes out as the two bytes 08 05.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// None is written as an explicit 0 rather than skipped, so even this value produces the
		// two bytes 08 00.
		if (value == TheHoldCommon.Buffs.EBuffTypes.None) ProtoWriter.WriteInt32(0, writer);
		else if (value == TheHoldCommon.Buffs.EBuffTypes.Health) ProtoWriter.WriteInt32(1, writer);
		else if (value == TheHoldCommon.Buffs.EBuffTypes.Stamina) ProtoWriter.WriteInt32(2, writer);
		else if (value == TheHoldCommon.Buffs.EBuffTypes.Strength) ProtoWriter.WriteInt32(3, writer);
		else if (value == TheHoldCommon.Buffs.EBuffTypes.Constitution) ProtoWriter.WriteInt32(4, writer);
		else if (value == TheHoldCommon.Buffs.EBuffTypes.Invulnerable) ProtoWriter.WriteInt32(5, writer);
		else if (value == TheHoldCommon.Buffs.EBuffTypes.Tireless) ProtoWriter.WriteInt32(6, writer);
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Reads only the varint payload and no field header, so the reader must already be positioned
	/// on the value. For example, a payload of 6 returns Tireless and 7 throws.
	/// </summary>
	private static TheHoldCommon.Buffs.EBuffTypes Read(TheHoldCommon.Buffs.EBuffTypes value, ProtoReader reader)
	{
		// The initializer is needed because the compiler cannot see that ThrowEnumException never
		// returns normally. Without it, the final return would read a variable that is not
		// definitely assigned.
		TheHoldCommon.Buffs.EBuffTypes result = default(TheHoldCommon.Buffs.EBuffTypes);
		// ReadInt32 can also yield negative numbers, and these match no branch and fall through to
		// the throw.
		int key = reader.ReadInt32();
		// Each branch must mirror the number the Write above gives the same member. If Write sent
		// Stamina as 2 but this chain mapped 2 to Strength, the value would change silently after
		// a round trip.
		if (key == 0) result = TheHoldCommon.Buffs.EBuffTypes.None;
		else if (key == 1) result = TheHoldCommon.Buffs.EBuffTypes.Health;
		else if (key == 2) result = TheHoldCommon.Buffs.EBuffTypes.Stamina;
		else if (key == 3) result = TheHoldCommon.Buffs.EBuffTypes.Strength;
		else if (key == 4) result = TheHoldCommon.Buffs.EBuffTypes.Constitution;
		else if (key == 5) result = TheHoldCommon.Buffs.EBuffTypes.Invulnerable;
		else if (key == 6) result = TheHoldCommon.Buffs.EBuffTypes.Tireless;
		else reader.ThrowEnumException(typeof(TheHoldCommon.Buffs.EBuffTypes), key);
		// Reached only when some key matched, because an unknown key throws before this point.
		return result;
	}
	/// <summary>
	/// There are five members, 0 to 4, and None takes 0.
	/// </summary>
	private static void Write(TheHoldCommon.Buffs.EAoTTypes value, ProtoWriter writer)
	{
		// For example, ClearAoTs goes out as the header 08 followed by the single byte 04.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// None is checked first and written as 0, matching the zero that Read maps back to None.
		if (value == TheHoldCommon.Buffs.EAoTTypes.None) ProtoWriter.WriteInt32(0, writer);
		else if (value == TheHoldCommon.Buffs.EAoTTypes.HealthChange) ProtoWriter.WriteInt32(1, writer);
		else if (value == TheHoldCommon.Buffs.EAoTTypes.StaminaChange) ProtoWriter.WriteInt32(2, writer);
		else if (value == TheHoldCommon.Buffs.EAoTTypes.ClearBuffs) ProtoWriter.WriteInt32(3, writer);
		else if (value == TheHoldCommon.Buffs.EAoTTypes.ClearAoTs) ProtoWriter.WriteInt32(4, writer);
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// This is the inverse of the Write above: key 3 gives ClearBuffs, and 5 or any negative key
	/// throws.
	/// </summary>
	private static TheHoldCommon.Buffs.EAoTTypes Read(TheHoldCommon.Buffs.EAoTTypes value, ProtoReader reader)
	{
		TheHoldCommon.Buffs.EAoTTypes result = default(TheHoldCommon.Buffs.EAoTTypes);
		// The payload is read without its header, as in every Read here.
		int key = reader.ReadInt32();
		if (key == 0) result = TheHoldCommon.Buffs.EAoTTypes.None;
		else if (key == 1) result = TheHoldCommon.Buffs.EAoTTypes.HealthChange;
		else if (key == 2) result = TheHoldCommon.Buffs.EAoTTypes.StaminaChange;
		else if (key == 3) result = TheHoldCommon.Buffs.EAoTTypes.ClearBuffs;
		else if (key == 4) result = TheHoldCommon.Buffs.EAoTTypes.ClearAoTs;
		else reader.ThrowEnumException(typeof(TheHoldCommon.Buffs.EAoTTypes), key);
		return result;
	}
	/// <summary>
	/// Only two values exist, Buff as 0 and AoT as 1. Any other key is rejected on read.
	/// </summary>
	private static void Write(TheHoldCommon.Buffs.ETemporaryType value, ProtoWriter writer)
	{
		// Buff rather than AoT holds 0, so the payload 08 00 reads back as Buff.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// AoT is written as 08 01, and no other value is accepted.
		if (value == TheHoldCommon.Buffs.ETemporaryType.Buff) ProtoWriter.WriteInt32(0, writer);
		else if (value == TheHoldCommon.Buffs.ETemporaryType.AoT) ProtoWriter.WriteInt32(1, writer);
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Key 1 returns AoT and key 0 returns Buff. There is no None member here, so 0 carries a real
	/// meaning for this enum.
	/// </summary>
	private static TheHoldCommon.Buffs.ETemporaryType Read(TheHoldCommon.Buffs.ETemporaryType value, ProtoReader reader)
	{
		// The default is only a placeholder for definite assignment, because every accepted key
		// overwrites it.
		TheHoldCommon.Buffs.ETemporaryType result = default(TheHoldCommon.Buffs.ETemporaryType);
		int key = reader.ReadInt32();
		if (key == 0) result = TheHoldCommon.Buffs.ETemporaryType.Buff;
		else if (key == 1) result = TheHoldCommon.Buffs.ETemporaryType.AoT;
		else reader.ThrowEnumException(typeof(TheHoldCommon.Buffs.ETemporaryType), key);
		return result;
	}
	/// <summary>
	/// None is wire 0, so a zero payload decodes to None and not to Stamina or Health.
	/// </summary>
	private static void Write(TheHoldCommon.Buffs.EPotionActionTypes value, ProtoWriter writer)
	{
		// Health goes out as 08 01 and Stamina as 08 02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == TheHoldCommon.Buffs.EPotionActionTypes.None) ProtoWriter.WriteInt32(0, writer);
		else if (value == TheHoldCommon.Buffs.EPotionActionTypes.Health) ProtoWriter.WriteInt32(1, writer);
		else if (value == TheHoldCommon.Buffs.EPotionActionTypes.Stamina) ProtoWriter.WriteInt32(2, writer);
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Key 2 returns Stamina. Key 3 or higher throws, since only three numbers are mapped.
	/// </summary>
	private static TheHoldCommon.Buffs.EPotionActionTypes Read(TheHoldCommon.Buffs.EPotionActionTypes value, ProtoReader reader)
	{
		TheHoldCommon.Buffs.EPotionActionTypes result = default(TheHoldCommon.Buffs.EPotionActionTypes);
		int key = reader.ReadInt32();
		if (key == 0) result = TheHoldCommon.Buffs.EPotionActionTypes.None;
		else if (key == 1) result = TheHoldCommon.Buffs.EPotionActionTypes.Health;
		else if (key == 2) result = TheHoldCommon.Buffs.EPotionActionTypes.Stamina;
		else reader.ThrowEnumException(typeof(TheHoldCommon.Buffs.EPotionActionTypes), key);
		return result;
	}
	/// <summary>
	/// Numbers 0 to 11 are also used by EQuestConditionType, where they name other members. A wire
	/// number from one enum must not be decoded with the other.
	/// </summary>
	private static void Write(TheHoldCommon.Achievments.EAchievType value, ProtoWriter writer)
	{
		// ParryCount goes out as 08 0A: 10 is below 128, so its varint is the single byte 0x0A.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// ChestUpgarde takes 0 here, so a zero payload read with this enum decodes to
		// ChestUpgarde.
		if (value == TheHoldCommon.Achievments.EAchievType.ChestUpgarde) ProtoWriter.WriteInt32(0, writer);
		else if (value == TheHoldCommon.Achievments.EAchievType.RoomOpen) ProtoWriter.WriteInt32(1, writer);
		else if (value == TheHoldCommon.Achievments.EAchievType.RateAchiev) ProtoWriter.WriteInt32(2, writer);
		else if (value == TheHoldCommon.Achievments.EAchievType.GoldSteal) ProtoWriter.WriteInt32(3, writer);
		else if (value == TheHoldCommon.Achievments.EAchievType.TrapSet) ProtoWriter.WriteInt32(4, writer);
		else if (value == TheHoldCommon.Achievments.EAchievType.MonsterMake) ProtoWriter.WriteInt32(5, writer);
		else if (value == TheHoldCommon.Achievments.EAchievType.MonsterKill) ProtoWriter.WriteInt32(6, writer);
		else if (value == TheHoldCommon.Achievments.EAchievType.TrapKill) ProtoWriter.WriteInt32(7, writer);
		else if (value == TheHoldCommon.Achievments.EAchievType.PvPStars) ProtoWriter.WriteInt32(8, writer);
		else if (value == TheHoldCommon.Achievments.EAchievType.BackStabCount) ProtoWriter.WriteInt32(9, writer);
		else if (value == TheHoldCommon.Achievments.EAchievType.ParryCount) ProtoWriter.WriteInt32(10, writer);
		else if (value == TheHoldCommon.Achievments.EAchievType.CounterAttackCount) ProtoWriter.WriteInt32(11, writer);
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Key 11 is CounterAttackCount here. In EQuestConditionType the same key means FinishDialogue.
	/// </summary>
	private static TheHoldCommon.Achievments.EAchievType Read(TheHoldCommon.Achievments.EAchievType value, ProtoReader reader)
	{
		// Every accepted key replaces this default before the return.
		TheHoldCommon.Achievments.EAchievType result = default(TheHoldCommon.Achievments.EAchievType);
		// Any value above 11 or below 0 matches no branch and reaches the throw.
		int key = reader.ReadInt32();
		// The chain is walked from 0 upward, so key 11 takes twelve comparisons before
		// CounterAttackCount is returned.
		if (key == 0) result = TheHoldCommon.Achievments.EAchievType.ChestUpgarde;
		else if (key == 1) result = TheHoldCommon.Achievments.EAchievType.RoomOpen;
		else if (key == 2) result = TheHoldCommon.Achievments.EAchievType.RateAchiev;
		else if (key == 3) result = TheHoldCommon.Achievments.EAchievType.GoldSteal;
		else if (key == 4) result = TheHoldCommon.Achievments.EAchievType.TrapSet;
		else if (key == 5) result = TheHoldCommon.Achievments.EAchievType.MonsterMake;
		else if (key == 6) result = TheHoldCommon.Achievments.EAchievType.MonsterKill;
		else if (key == 7) result = TheHoldCommon.Achievments.EAchievType.TrapKill;
		else if (key == 8) result = TheHoldCommon.Achievments.EAchievType.PvPStars;
		else if (key == 9) result = TheHoldCommon.Achievments.EAchievType.BackStabCount;
		else if (key == 10) result = TheHoldCommon.Achievments.EAchievType.ParryCount;
		else if (key == 11) result = TheHoldCommon.Achievments.EAchievType.CounterAttackCount;
		else reader.ThrowEnumException(typeof(TheHoldCommon.Achievments.EAchievType), key);
		// A matched member is returned here, because unknown keys throw before this point.
		return result;
	}
	/// <summary>
	/// Numbers run from 0 to 25. All of them are below 128, so each value takes one byte after the
	/// header; for example, LootChestOpeningStages is written as 08 19.
	/// </summary>
	private static void Write(TheHoldCommon.Quests.EQuestConditionType value, ProtoWriter writer)
	{
		// A new condition needs a branch here and one in the Read below with the same number.
		// Without the Write branch, writing that member throws; without the Read branch, reading
		// its number throws.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// GetLvl holds 0, so a zero payload read with this enum means GetLvl.
		if (value == TheHoldCommon.Quests.EQuestConditionType.GetLvl) ProtoWriter.WriteInt32(0, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.CollectFlower) ProtoWriter.WriteInt32(1, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.CollectArtifact) ProtoWriter.WriteInt32(2, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.CollectQuestArtifact) ProtoWriter.WriteInt32(3, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.CollectRareResource) ProtoWriter.WriteInt32(4, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.HarvestResource) ProtoWriter.WriteInt32(5, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.PlayerKilled) ProtoWriter.WriteInt32(6, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.SlimeKilled) ProtoWriter.WriteInt32(7, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.GoblinSoldierKilled) ProtoWriter.WriteInt32(8, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.GoblinWarriorKilled) ProtoWriter.WriteInt32(9, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.GoblinHuntsmanKilled) ProtoWriter.WriteInt32(10, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.FinishDialogue) ProtoWriter.WriteInt32(11, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.FinishQuestDialogue) ProtoWriter.WriteInt32(12, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.RuinVisited) ProtoWriter.WriteInt32(13, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.SubzoneEntered) ProtoWriter.WriteInt32(14, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.AbilityUsed) ProtoWriter.WriteInt32(15, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.UndeadKilled) ProtoWriter.WriteInt32(16, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.SignQuestActivated) ProtoWriter.WriteInt32(17, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.PuzzleFinished) ProtoWriter.WriteInt32(18, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.StashOpened) ProtoWriter.WriteInt32(19, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.CounterReset) ProtoWriter.WriteInt32(20, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.HorseKilled) ProtoWriter.WriteInt32(21, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.SpawnerKilled) ProtoWriter.WriteInt32(22, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.PuzzleStep) ProtoWriter.WriteInt32(23, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.PuzzleReset) ProtoWriter.WriteInt32(24, writer);
		else if (value == TheHoldCommon.Quests.EQuestConditionType.LootChestOpeningStages) ProtoWriter.WriteInt32(25, writer);
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Numbers 0 to 11 are also used by EAchievType, where they name other members. A wire
	/// number from one enum must not be decoded with the other.
	/// </summary>
	private static TheHoldCommon.Quests.EQuestConditionType Read(TheHoldCommon.Quests.EQuestConditionType value, ProtoReader reader)
	{
		// The chain checks keys from 0 upward, so key 25 needs twenty-six comparisons before
		// LootChestOpeningStages is returned.
		TheHoldCommon.Quests.EQuestConditionType result = default(TheHoldCommon.Quests.EQuestConditionType);
		// The integer is read without a field header, so the caller must have positioned the
		// reader on the value.
		int key = reader.ReadInt32();
		// Keys must mirror the Write above exactly. For example, key 21 returns HorseKilled on
		// both sides.
		if (key == 0) result = TheHoldCommon.Quests.EQuestConditionType.GetLvl;
		else if (key == 1) result = TheHoldCommon.Quests.EQuestConditionType.CollectFlower;
		else if (key == 2) result = TheHoldCommon.Quests.EQuestConditionType.CollectArtifact;
		else if (key == 3) result = TheHoldCommon.Quests.EQuestConditionType.CollectQuestArtifact;
		else if (key == 4) result = TheHoldCommon.Quests.EQuestConditionType.CollectRareResource;
		else if (key == 5) result = TheHoldCommon.Quests.EQuestConditionType.HarvestResource;
		else if (key == 6) result = TheHoldCommon.Quests.EQuestConditionType.PlayerKilled;
		else if (key == 7) result = TheHoldCommon.Quests.EQuestConditionType.SlimeKilled;
		else if (key == 8) result = TheHoldCommon.Quests.EQuestConditionType.GoblinSoldierKilled;
		else if (key == 9) result = TheHoldCommon.Quests.EQuestConditionType.GoblinWarriorKilled;
		else if (key == 10) result = TheHoldCommon.Quests.EQuestConditionType.GoblinHuntsmanKilled;
		else if (key == 11) result = TheHoldCommon.Quests.EQuestConditionType.FinishDialogue;
		else if (key == 12) result = TheHoldCommon.Quests.EQuestConditionType.FinishQuestDialogue;
		else if (key == 13) result = TheHoldCommon.Quests.EQuestConditionType.RuinVisited;
		else if (key == 14) result = TheHoldCommon.Quests.EQuestConditionType.SubzoneEntered;
		else if (key == 15) result = TheHoldCommon.Quests.EQuestConditionType.AbilityUsed;
		else if (key == 16) result = TheHoldCommon.Quests.EQuestConditionType.UndeadKilled;
		else if (key == 17) result = TheHoldCommon.Quests.EQuestConditionType.SignQuestActivated;
		else if (key == 18) result = TheHoldCommon.Quests.EQuestConditionType.PuzzleFinished;
		else if (key == 19) result = TheHoldCommon.Quests.EQuestConditionType.StashOpened;
		else if (key == 20) result = TheHoldCommon.Quests.EQuestConditionType.CounterReset;
		else if (key == 21) result = TheHoldCommon.Quests.EQuestConditionType.HorseKilled;
		else if (key == 22) result = TheHoldCommon.Quests.EQuestConditionType.SpawnerKilled;
		else if (key == 23) result = TheHoldCommon.Quests.EQuestConditionType.PuzzleStep;
		else if (key == 24) result = TheHoldCommon.Quests.EQuestConditionType.PuzzleReset;
		else if (key == 25) result = TheHoldCommon.Quests.EQuestConditionType.LootChestOpeningStages;
		else reader.ThrowEnumException(typeof(TheHoldCommon.Quests.EQuestConditionType), key);
		// Reached only for keys 0 to 25, because all others throw first.
		return result;
	}
	/// <summary>
	/// NoReset holds 0 and OnCompletion holds 4, so the largest value written here is 08 04.
	/// </summary>
	private static void Write(TheHoldCommon.Quests.EQuestResetType value, ProtoWriter writer)
	{
		// This is the same field-1 varint header as every Write here, so the header byte is 0x08.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// NoReset is written explicitly as 08 00 and is not skipped.
		if (value == TheHoldCommon.Quests.EQuestResetType.NoReset) ProtoWriter.WriteInt32(0, writer);
		else if (value == TheHoldCommon.Quests.EQuestResetType.OnLogon) ProtoWriter.WriteInt32(1, writer);
		else if (value == TheHoldCommon.Quests.EQuestResetType.OnPassage) ProtoWriter.WriteInt32(2, writer);
		else if (value == TheHoldCommon.Quests.EQuestResetType.OnCancel) ProtoWriter.WriteInt32(3, writer);
		else if (value == TheHoldCommon.Quests.EQuestResetType.OnCompletion) ProtoWriter.WriteInt32(4, writer);
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Key 0 returns NoReset, so a zero payload means no reset. Keys above 4 throw.
	/// </summary>
	private static TheHoldCommon.Quests.EQuestResetType Read(TheHoldCommon.Quests.EQuestResetType value, ProtoReader reader)
	{
		TheHoldCommon.Quests.EQuestResetType result = default(TheHoldCommon.Quests.EQuestResetType);
		// Negative keys are possible from ReadInt32 and fall to the throw.
		int key = reader.ReadInt32();
		if (key == 0) result = TheHoldCommon.Quests.EQuestResetType.NoReset;
		else if (key == 1) result = TheHoldCommon.Quests.EQuestResetType.OnLogon;
		else if (key == 2) result = TheHoldCommon.Quests.EQuestResetType.OnPassage;
		else if (key == 3) result = TheHoldCommon.Quests.EQuestResetType.OnCancel;
		else if (key == 4) result = TheHoldCommon.Quests.EQuestResetType.OnCompletion;
		else reader.ThrowEnumException(typeof(TheHoldCommon.Quests.EQuestResetType), key);
		return result;
	}
	/// <summary>
	/// This covers the nested event enum: ConditionCheckStart goes out as 08 00 and QuestResult as
	/// 08 02.
	/// </summary>
	private static void Write(TheHoldCommon.Quests.CQuestClientEventData.EEventType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Members are tested in the order 0, 1, 2, and the first match is written.
		if (value == TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckStart) ProtoWriter.WriteInt32(0, writer);
		else if (value == TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckFinish) ProtoWriter.WriteInt32(1, writer);
		else if (value == TheHoldCommon.Quests.CQuestClientEventData.EEventType.QuestResult) ProtoWriter.WriteInt32(2, writer);
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Key 1 returns ConditionCheckFinish. Any key outside 0 to 2 throws.
	/// </summary>
	private static TheHoldCommon.Quests.CQuestClientEventData.EEventType Read(TheHoldCommon.Quests.CQuestClientEventData.EEventType value, ProtoReader reader)
	{
		// This default only satisfies definite assignment, because every accepted key overwrites
		// it.
		TheHoldCommon.Quests.CQuestClientEventData.EEventType result = default(TheHoldCommon.Quests.CQuestClientEventData.EEventType);
		int key = reader.ReadInt32();
		if (key == 0) result = TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckStart;
		else if (key == 1) result = TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckFinish;
		else if (key == 2) result = TheHoldCommon.Quests.CQuestClientEventData.EEventType.QuestResult;
		else reader.ThrowEnumException(typeof(TheHoldCommon.Quests.CQuestClientEventData.EEventType), key);
		return result;
	}
	/// <summary>
	/// NotSet takes 4 and not 0, so it is written as 08 04, while a zero payload stands for Front.
	/// </summary>
	private static void Write(TheHoldCommon.MagicSpells.EDamageDirection value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Front is the first branch and is written as 0.
		if (value == TheHoldCommon.MagicSpells.EDamageDirection.Front) ProtoWriter.WriteInt32(0, writer);
		else if (value == TheHoldCommon.MagicSpells.EDamageDirection.Back) ProtoWriter.WriteInt32(1, writer);
		else if (value == TheHoldCommon.MagicSpells.EDamageDirection.Left) ProtoWriter.WriteInt32(2, writer);
		else if (value == TheHoldCommon.MagicSpells.EDamageDirection.Right) ProtoWriter.WriteInt32(3, writer);
		else if (value == TheHoldCommon.MagicSpells.EDamageDirection.NotSet) ProtoWriter.WriteInt32(4, writer);
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Key 0 gives Front, not NotSet, so a zero payload always decodes to a direction.
	/// </summary>
	private static TheHoldCommon.MagicSpells.EDamageDirection Read(TheHoldCommon.MagicSpells.EDamageDirection value, ProtoReader reader)
	{
		TheHoldCommon.MagicSpells.EDamageDirection result = default(TheHoldCommon.MagicSpells.EDamageDirection);
		// Keys above 4 or below 0 have no member and throw.
		int key = reader.ReadInt32();
		// Each key must mirror the Write above. For example, key 2 is Left on both sides.
		if (key == 0) result = TheHoldCommon.MagicSpells.EDamageDirection.Front;
		else if (key == 1) result = TheHoldCommon.MagicSpells.EDamageDirection.Back;
		else if (key == 2) result = TheHoldCommon.MagicSpells.EDamageDirection.Left;
		else if (key == 3) result = TheHoldCommon.MagicSpells.EDamageDirection.Right;
		else if (key == 4) result = TheHoldCommon.MagicSpells.EDamageDirection.NotSet;
		else reader.ThrowEnumException(typeof(TheHoldCommon.MagicSpells.EDamageDirection), key);
		return result;
	}
	/// <summary>
	/// Face holds 0 and Fail holds the last number, 4, which goes out as 08 04.
	/// </summary>
	private static void Write(TheHoldCommon.MagicSpells.ETargetPoint value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Face is tested first and written as 0.
		if (value == TheHoldCommon.MagicSpells.ETargetPoint.Face) ProtoWriter.WriteInt32(0, writer);
		else if (value == TheHoldCommon.MagicSpells.ETargetPoint.Middle) ProtoWriter.WriteInt32(1, writer);
		else if (value == TheHoldCommon.MagicSpells.ETargetPoint.Legs) ProtoWriter.WriteInt32(2, writer);
		else if (value == TheHoldCommon.MagicSpells.ETargetPoint.Creature) ProtoWriter.WriteInt32(3, writer);
		else if (value == TheHoldCommon.MagicSpells.ETargetPoint.Fail) ProtoWriter.WriteInt32(4, writer);
		else ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Key 3 returns Creature and key 4 returns Fail. Any other key throws.
	/// </summary>
	private static TheHoldCommon.MagicSpells.ETargetPoint Read(TheHoldCommon.MagicSpells.ETargetPoint value, ProtoReader reader)
	{
		TheHoldCommon.MagicSpells.ETargetPoint result = default(TheHoldCommon.MagicSpells.ETargetPoint);
		// The payload is read without a header, as in every Read here.
		int key = reader.ReadInt32();
		if (key == 0) result = TheHoldCommon.MagicSpells.ETargetPoint.Face;
		else if (key == 1) result = TheHoldCommon.MagicSpells.ETargetPoint.Middle;
		else if (key == 2) result = TheHoldCommon.MagicSpells.ETargetPoint.Legs;
		else if (key == 3) result = TheHoldCommon.MagicSpells.ETargetPoint.Creature;
		else if (key == 4) result = TheHoldCommon.MagicSpells.ETargetPoint.Fail;
		else reader.ThrowEnumException(typeof(TheHoldCommon.MagicSpells.ETargetPoint), key);
		// Returned only after a key from 0 to 4 matched.
		return result;
	}
	/// <summary>
	/// Weak goes out as 08 02 and Immune as 08 01.
	/// </summary>
	private static void Write(TheHoldCommon.Damage.EMagicSensitivity value, ProtoWriter writer)
	{
		// The header is written before the value is checked, so a value that matches no branch
		// still leaves this header in the stream before the throw.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Normal is 0, Immune 1 and Weak 2. Any other value throws rather than being
		// written.
		if (value == TheHoldCommon.Damage.EMagicSensitivity.Normal) ProtoWriter.WriteInt32(0, writer);
		else if (value == TheHoldCommon.Damage.EMagicSensitivity.Immune) ProtoWriter.WriteInt32(1, writer);
		else if (value == TheHoldCommon.Damage.EMagicSensitivity.Weak) ProtoWriter.WriteInt32(2, writer);
		else ProtoWriter.ThrowEnumException(writer, value);
	}
}
