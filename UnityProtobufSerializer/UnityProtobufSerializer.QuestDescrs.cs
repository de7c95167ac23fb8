/*
 * Serializes quest definitions and quest progress to and from protobuf with protobuf-net's
 * ProtoWriter and ProtoReader, one static Write/Read pair per type. The nesting runs from
 * CQuestDescrs (field 1, repeated CQuestDescr) through CQuestDescr (fields 2 and 3, repeated
 * ConditionDescr), and from CQuestState to CConditionState (field 3). Parent writers frame each
 * child with StartSubItem/EndSubItem and call the child's Write, and parent readers call the
 * child's Read with null so that each nested item starts as a new object. Writers leave out fields
 * that hold their default. Readers loop over field headers, create the object lazily on the first
 * field, and skip unknown field numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;

using ProtoBuf;
using ProtoBuf.Meta;
using TheHoldCommon;
using TheHoldCommon.Quests;

public sealed partial class UnityProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes one ConditionDescr as protobuf fields 1–6. A field that holds its default (GetLvl,
	/// group 0, count 1, local false, level 1) is left out, so the reader keeps whatever a freshly
	/// built ConditionDescr holds for it.
	/// </summary>
	private static void Write(ConditionDescr instance, ProtoWriter b)
	{
		// Only the exact type is accepted, so a subclass instance throws here instead of losing
		// its extra members silently.
		if (instance.GetType() != typeof(ConditionDescr))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ConditionDescr), instance.GetType());
		}
		// GetLvl is the default and is never written. A message without field 1 therefore means
		// GetLvl only if a new ConditionDescr starts out as GetLvl.
		EQuestConditionType conditionType = instance.ConditionType;
		if (conditionType != EQuestConditionType.GetLvl)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// These wire numbers must stay in step with the table in Read(ConditionDescr):
			// CollectFlower goes out as 1 and must come back as CollectFlower.
			switch (conditionType)
			{
			case EQuestConditionType.GetLvl:
				ProtoWriter.WriteInt32(0, b);
				break;
			case EQuestConditionType.CollectFlower:
				ProtoWriter.WriteInt32(1, b);
				break;
			case EQuestConditionType.CollectArtifact:
				ProtoWriter.WriteInt32(2, b);
				break;
			case EQuestConditionType.CollectQuestArtifact:
				ProtoWriter.WriteInt32(3, b);
				break;
			case EQuestConditionType.CollectRareResource:
				ProtoWriter.WriteInt32(4, b);
				break;
			case EQuestConditionType.HarvestResource:
				ProtoWriter.WriteInt32(5, b);
				break;
			case EQuestConditionType.PlayerKilled:
				ProtoWriter.WriteInt32(6, b);
				break;
			case EQuestConditionType.SlimeKilled:
				ProtoWriter.WriteInt32(7, b);
				break;
			case EQuestConditionType.GoblinSoldierKilled:
				ProtoWriter.WriteInt32(8, b);
				break;
			case EQuestConditionType.GoblinWarriorKilled:
				ProtoWriter.WriteInt32(9, b);
				break;
			case EQuestConditionType.GoblinHuntsmanKilled:
				ProtoWriter.WriteInt32(10, b);
				break;
			case EQuestConditionType.FinishDialogue:
				ProtoWriter.WriteInt32(11, b);
				break;
			case EQuestConditionType.FinishQuestDialogue:
				ProtoWriter.WriteInt32(12, b);
				break;
			case EQuestConditionType.RuinVisited:
				ProtoWriter.WriteInt32(13, b);
				break;
			case EQuestConditionType.SubzoneEntered:
				ProtoWriter.WriteInt32(14, b);
				break;
			case EQuestConditionType.AbilityUsed:
				ProtoWriter.WriteInt32(15, b);
				break;
			case EQuestConditionType.UndeadKilled:
				ProtoWriter.WriteInt32(16, b);
				break;
			case EQuestConditionType.SignQuestActivated:
				ProtoWriter.WriteInt32(17, b);
				break;
			case EQuestConditionType.PuzzleFinished:
				ProtoWriter.WriteInt32(18, b);
				break;
			case EQuestConditionType.StashOpened:
				ProtoWriter.WriteInt32(19, b);
				break;
			case EQuestConditionType.CounterReset:
				ProtoWriter.WriteInt32(20, b);
				break;
			case EQuestConditionType.HorseKilled:
				ProtoWriter.WriteInt32(21, b);
				break;
			case EQuestConditionType.SpawnerKilled:
				ProtoWriter.WriteInt32(22, b);
				break;
			case EQuestConditionType.PuzzleStep:
				ProtoWriter.WriteInt32(23, b);
				break;
			case EQuestConditionType.PuzzleReset:
				ProtoWriter.WriteInt32(24, b);
				break;
			case EQuestConditionType.LootChestOpeningStages:
				ProtoWriter.WriteInt32(25, b);
				break;
			default:
				// Reached for any value that is not one of the named members, such as an integer
				// cast to EQuestConditionType.
				ProtoWriter.ThrowEnumException(b, conditionType);
				break;
			}
		}
		byte group = instance.Group;
		// Group 0 is left out, so on read Group keeps what a new ConditionDescr holds. WriteByte
		// still emits a varint, which is why the header says Variant.
		if (group != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteByte(group, b);
		}
		string objectName = instance.ObjectName;
		// A null name writes nothing, so an empty string and null can be told apart after a round
		// trip.
		if (objectName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(objectName, b);
		}
		int count = instance.Count;
		// The omitted default here is 1, not 0: Count 1 writes nothing, while Count 0 is written
		// explicitly as field 4.
		if (count != 1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(count, b);
		}
		bool local = instance.Local;
		// Only true is written. False relies on a new instance starting out as false.
		if (local)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(local, b);
		}
		int level = instance.Level;
		// Level 1 is the omitted default, the same convention as Count.
		if (level != 1)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(level, b);
		}
	}

	/// <summary>
	/// Fills the given instance, or creates one on demand, from the fields of the current message.
	/// When a field number repeats, the last value wins because each case simply overwrites the
	/// property.
	/// </summary>
	private static ConditionDescr Read(ConditionDescr instance, ProtoReader b)
	{
		// ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends the
		// loop.
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
			{
				// Creation waits until a field actually arrives. NoteObject registers the new
				// object with the reader before any property is set.
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new ConditionDescr(), b);
				}
				int wireValue = b.ReadInt32();
				EQuestConditionType conditionType = default(EQuestConditionType);
				// Decodes with the reverse of the writer's table. A wire value outside 0–25 throws
				// instead of storing an undefined enum value.
				switch (wireValue)
				{
				case 0:
					conditionType = EQuestConditionType.GetLvl;
					break;
				case 1:
					conditionType = EQuestConditionType.CollectFlower;
					break;
				case 2:
					conditionType = EQuestConditionType.CollectArtifact;
					break;
				case 3:
					conditionType = EQuestConditionType.CollectQuestArtifact;
					break;
				case 4:
					conditionType = EQuestConditionType.CollectRareResource;
					break;
				case 5:
					conditionType = EQuestConditionType.HarvestResource;
					break;
				case 6:
					conditionType = EQuestConditionType.PlayerKilled;
					break;
				case 7:
					conditionType = EQuestConditionType.SlimeKilled;
					break;
				case 8:
					conditionType = EQuestConditionType.GoblinSoldierKilled;
					break;
				case 9:
					conditionType = EQuestConditionType.GoblinWarriorKilled;
					break;
				case 10:
					conditionType = EQuestConditionType.GoblinHuntsmanKilled;
					break;
				case 11:
					conditionType = EQuestConditionType.FinishDialogue;
					break;
				case 12:
					conditionType = EQuestConditionType.FinishQuestDialogue;
					break;
				case 13:
					conditionType = EQuestConditionType.RuinVisited;
					break;
				case 14:
					conditionType = EQuestConditionType.SubzoneEntered;
					break;
				case 15:
					conditionType = EQuestConditionType.AbilityUsed;
					break;
				case 16:
					conditionType = EQuestConditionType.UndeadKilled;
					break;
				case 17:
					conditionType = EQuestConditionType.SignQuestActivated;
					break;
				case 18:
					conditionType = EQuestConditionType.PuzzleFinished;
					break;
				case 19:
					conditionType = EQuestConditionType.StashOpened;
					break;
				case 20:
					conditionType = EQuestConditionType.CounterReset;
					break;
				case 21:
					conditionType = EQuestConditionType.HorseKilled;
					break;
				case 22:
					conditionType = EQuestConditionType.SpawnerKilled;
					break;
				case 23:
					conditionType = EQuestConditionType.PuzzleStep;
					break;
				case 24:
					conditionType = EQuestConditionType.PuzzleReset;
					break;
				case 25:
					conditionType = EQuestConditionType.LootChestOpeningStages;
					break;
				default:
					b.ThrowEnumException(typeof(EQuestConditionType), wireValue);
					break;
				}
				instance.ConditionType = conditionType;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new ConditionDescr(), b);
				}
				instance.Group = b.ReadByte();
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new ConditionDescr(), b);
				}
				string text = b.ReadString();
				// A null read result leaves ObjectName untouched instead of overwriting it with
				// null.
				if (text != null)
				{
					instance.ObjectName = text;
				}
				break;
			}
			case 4:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new ConditionDescr(), b);
				}
				instance.Count = b.ReadInt32();
				break;
			case 5:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new ConditionDescr(), b);
				}
				instance.Local = b.ReadBoolean();
				break;
			}
			case 6:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new ConditionDescr(), b);
				}
				instance.Level = b.ReadInt32();
				break;
			default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new ConditionDescr(), b);
					}
					// Unknown field numbers are consumed and ignored, so a message carrying extra
					// fields still loads into the known ones.
					b.SkipField();
					break;
				}
			}
		}
		// An empty message still yields a default-constructed ConditionDescr rather than null, so
		// callers that append the result get a real object.
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new ConditionDescr(), b);
		}
		return instance;
	}

	/// <summary>
	/// Writes a quest definition. Fields 1–4 are followed directly by 8–10, and numbers 5–7 are
	/// neither written here nor read back.
	/// </summary>
	private static void Write(CQuestDescr instance, ProtoWriter b)
	{
		if (instance.GetType() != typeof(CQuestDescr))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CQuestDescr), instance.GetType());
		}
		string name = instance.Name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		ConditionDescr[] acceptions = instance.Acceptions;
		if (acceptions != null)
		{
			// Each non-null element becomes its own field 2 entry. Nulls are dropped, so [a, null,
			// b] reads back as two conditions.
			foreach (ConditionDescr conditionDescr in acceptions)
			{
				if (conditionDescr != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					// StartSubItem and EndSubItem wrap the nested Write in a length-delimited
					// frame. This matches the String wire type in the header and lets the reader
					// bound the child message.
					SubItemToken token = ProtoWriter.StartSubItem(conditionDescr, b);
					Write(conditionDescr, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		ConditionDescr[] conditions = instance.Conditions;
		if (conditions != null)
		{
			foreach (ConditionDescr conditionDescr in conditions)
			{
				if (conditionDescr != null)
				{
					// Conditions use the same framing as Acceptions but under field 3, which keeps
					// the two lists apart on read.
					ProtoWriter.WriteFieldHeader(3, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(conditionDescr, b);
					Write(conditionDescr, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		// NoReset is the omitted default, so a missing field 4 relies on a new CQuestDescr starting
		// at NoReset.
		EQuestResetType resetType = instance.ResetType;
		if (resetType != EQuestResetType.NoReset)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			// The wire numbers 0–4 follow the order of the reset types and must match the decoding
			// table in Read(CQuestDescr).
			switch (resetType)
			{
			case EQuestResetType.NoReset:
				ProtoWriter.WriteInt32(0, b);
				break;
			case EQuestResetType.OnLogon:
				ProtoWriter.WriteInt32(1, b);
				break;
			case EQuestResetType.OnPassage:
				ProtoWriter.WriteInt32(2, b);
				break;
			case EQuestResetType.OnCancel:
				ProtoWriter.WriteInt32(3, b);
				break;
			case EQuestResetType.OnCompletion:
				ProtoWriter.WriteInt32(4, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, resetType);
				break;
			}
		}
		bool mainColor = instance.MainColor;
		if (mainColor)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteBoolean(mainColor, b);
		}
		bool randomAccess = instance.RandomAccess;
		if (randomAccess)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteBoolean(randomAccess, b);
		}
		string rewards = instance.Rewards;
		if (rewards != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			ProtoWriter.WriteString(rewards, b);
		}
	}

	/// <summary>
	/// Same lazy-creation and skip pattern as Read(ConditionDescr). Repeated condition fields are
	/// appended to whatever arrays the instance already holds instead of replacing them.
	/// </summary>
	private static CQuestDescr Read(CQuestDescr instance, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new CQuestDescr(), b);
				}
				string text = b.ReadString();
				if (text != null)
				{
					instance.Name = text;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new CQuestDescr(), b);
				}
				// The current array is captured before reading so that the new items can be
				// appended after it.
				ConditionDescr[] acceptions = instance.Acceptions;
				List<ConditionDescr> source = new List<ConditionDescr>();
				int fieldNumber = b.FieldNumber;
				// The first item's header has already been read. TryReadFieldHeader then keeps
				// consuming items only while the next header carries the same field number.
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Passing null makes the child reader build a new ConditionDescr for every
					// element.
					ConditionDescr item = Read((ConditionDescr)null, b);
					ProtoReader.EndSubItem(token, b);
					source.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				// The field-number variable is reused to hold the old array length. For example, 2
				// existing acceptions plus 3 read now give an array of 5, with the old items at
				// 0–1 and the new ones at 2–4.
				int num = ((acceptions != null) ? acceptions.Length : 0);
				fieldNumber = num;
				ConditionDescr[] array = new ConditionDescr[fieldNumber + source.Count];
				if (num != 0)
				{
					Array.Copy(acceptions, 0, array, 0, fieldNumber);
				}
				source.CopyTo(array, fieldNumber);
				// The array was just allocated and cannot be null, so the assignment below always
				// runs.
				if (array != null)
				{
					instance.Acceptions = array;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new CQuestDescr(), b);
				}
				// Identical append logic for Conditions: if field 3 appears in two separate runs
				// within one message, both runs end up concatenated.
				ConditionDescr[] conditions = instance.Conditions;
				List<ConditionDescr> source = new List<ConditionDescr>();
				int fieldNumber = b.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					ConditionDescr item = Read((ConditionDescr)null, b);
					ProtoReader.EndSubItem(token, b);
					source.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				int num = ((conditions != null) ? conditions.Length : 0);
				fieldNumber = num;
				ConditionDescr[] array = new ConditionDescr[fieldNumber + source.Count];
				if (num != 0)
				{
					Array.Copy(conditions, 0, array, 0, fieldNumber);
				}
				source.CopyTo(array, fieldNumber);
				if (array != null)
				{
					instance.Conditions = array;
				}
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new CQuestDescr(), b);
				}
				// Wire values above 4 throw, so an unknown reset type fails the whole read.
				int wireValue = b.ReadInt32();
				EQuestResetType resetType = default(EQuestResetType);
				switch (wireValue)
				{
				case 0:
					resetType = EQuestResetType.NoReset;
					break;
				case 1:
					resetType = EQuestResetType.OnLogon;
					break;
				case 2:
					resetType = EQuestResetType.OnPassage;
					break;
				case 3:
					resetType = EQuestResetType.OnCancel;
					break;
				case 4:
					resetType = EQuestResetType.OnCompletion;
					break;
				default:
					b.ThrowEnumException(typeof(EQuestResetType), wireValue);
					break;
				}
				instance.ResetType = resetType;
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new CQuestDescr(), b);
				}
				// MainColor and RandomAccess are assigned directly. If the field repeats, the last
				// value wins.
				instance.MainColor = b.ReadBoolean();
				break;
			}
			case 9:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new CQuestDescr(), b);
				}
				instance.RandomAccess = b.ReadBoolean();
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new CQuestDescr(), b);
				}
				string rewards = b.ReadString();
				if (rewards != null)
				{
					instance.Rewards = rewards;
				}
				break;
			}
			default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new CQuestDescr(), b);
					}
					b.SkipField();
					break;
				}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new CQuestDescr(), b);
		}
		return instance;
	}

	/// <summary>
	/// Writes the top-level list. Each non-null quest is a length-delimited field 1 entry, and null
	/// entries are dropped.
	/// </summary>
	private static void Write(CQuestDescrs instance, ProtoWriter b)
	{
		if (instance.GetType() != typeof(CQuestDescrs))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CQuestDescrs), instance.GetType());
		}
		CQuestDescr[] quests = instance.Quests;
		if (quests != null)
		{
			foreach (CQuestDescr quest in quests)
			{
				if (quest != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(quest, b);
					Write(quest, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
		}
	}

	/// <summary>
	/// Reads quests one by one through Read(CQuestDescr). Like the nested lists, they are appended
	/// to any Quests array already present on the instance.
	/// </summary>
	private static CQuestDescrs Read(CQuestDescrs instance, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new CQuestDescrs(), b);
				}
				CQuestDescr[] quests = instance.Quests;
				List<CQuestDescr> source = new List<CQuestDescr>();
				int fieldNumber = b.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					CQuestDescr item = Read((CQuestDescr)null, b);
					ProtoReader.EndSubItem(token, b);
					source.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				// With no existing Quests, num is 0: no copy happens and the array holds exactly
				// the quests read now.
				int num = ((quests != null) ? quests.Length : 0);
				fieldNumber = num;
				CQuestDescr[] array = new CQuestDescr[fieldNumber + source.Count];
				if (num != 0)
				{
					Array.Copy(quests, 0, array, 0, fieldNumber);
				}
				source.CopyTo(array, fieldNumber);
				if (array != null)
				{
					instance.Quests = array;
				}
				break;
			}
			default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new CQuestDescrs(), b);
					}
					b.SkipField();
					break;
				}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new CQuestDescrs(), b);
		}
		return instance;
	}

	/// <summary>
	/// Writes a single condition's progress. Unlike ConditionDescr.Count, the omitted default for
	/// Counter is 0.
	/// </summary>
	private static void Write(CConditionState instance, ProtoWriter b)
	{
		if (instance.GetType() != typeof(CConditionState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CConditionState), instance.GetType());
		}
		string id = instance.Id;
		if (id != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(id, b);
		}
		int counter = instance.Counter;
		if (counter != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(counter, b);
		}
		bool complete = instance.Complete;
		if (complete)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(complete, b);
		}
	}

	/// <summary>
	/// Mirrors Write(CConditionState). A missing Counter or Complete keeps the value a new
	/// CConditionState starts with, and an empty message still returns an object.
	/// </summary>
	private static CConditionState Read(CConditionState instance, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			switch (b.FieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new CConditionState(), b);
				}
				string text = b.ReadString();
				if (text != null)
				{
					instance.Id = text;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new CConditionState(), b);
				}
				instance.Counter = b.ReadInt32();
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new CConditionState(), b);
				}
				instance.Complete = b.ReadBoolean();
				break;
			}
			default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new CConditionState(), b);
					}
					b.SkipField();
					break;
				}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new CConditionState(), b);
		}
		return instance;
	}

	/// <summary>
	/// Writes a quest's progress: its name, open time, per-condition states and completion flag.
	/// </summary>
	private static void Write(CQuestState instance, ProtoWriter b)
	{
		if (instance.GetType() != typeof(CQuestState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CQuestState), instance.GetType());
		}
		string name = instance.Name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		// OpenTime has no default check and is written on every call. BclHelpers writes it as a
		// nested length-delimited message, which explains the String wire type.
		DateTime openTime = instance.OpenTime;
		ProtoWriter.WriteFieldHeader(2, WireType.String, b);
		BclHelpers.WriteDateTime(openTime, b);
		CConditionState[] conditionStates = instance.ConditionStates;
		if (conditionStates != null)
		{
			// Null condition states are skipped, so the written list can be shorter than the
			// array.
			foreach (CConditionState conditionState in conditionStates)
			{
				if (conditionState != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(conditionState, b);
					Write(conditionState, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		bool complete = instance.Complete;
		// Completion is written only when true, following the same convention as the other boolean
		// fields.
		if (complete)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteBoolean(complete, b);
		}
	}
}
