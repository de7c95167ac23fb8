using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UnityProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	private static void Write(global::TheHoldCommon.Support.CNamedCounters instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CNamedCounters)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CNamedCounters), instance.GetType());
		{
			List<global::TheHoldCommon.Support.CNameCountPair<int>> items = instance.Pairs;
			if (items != null)
			{
				for (int i = 0; i < items.Count; ++i)
				{
					global::TheHoldCommon.Support.CNameCountPair<int> item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static global::TheHoldCommon.Support.CNamedCounters Read(global::TheHoldCommon.Support.CNamedCounters instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedCounters(), reader);
						List<global::TheHoldCommon.Support.CNameCountPair<int>> items = instance.Pairs;
						List<global::TheHoldCommon.Support.CNameCountPair<int>> oldItems = items;
						if (items == null) items = new List<global::TheHoldCommon.Support.CNameCountPair<int>>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Support.CNameCountPair<int> item = Read((global::TheHoldCommon.Support.CNameCountPair<int>)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						if (items != oldItems) instance.Pairs = items;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedCounters(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedCounters(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Support.CNamedDateTimes instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CNamedDateTimes)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CNamedDateTimes), instance.GetType());
		{
			List<global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime>> items = instance.Pairs;
			if (items != null)
			{
				for (int i = 0; i < items.Count; ++i)
				{
					global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime> item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static global::TheHoldCommon.Support.CNamedDateTimes Read(global::TheHoldCommon.Support.CNamedDateTimes instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedDateTimes(), reader);
						List<global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime>> items = instance.Pairs;
						List<global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime>> oldItems = items;
						if (items == null) items = new List<global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime>>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime> item = Read((global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime>)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						if (items != oldItems) instance.Pairs = items;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedDateTimes(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedDateTimes(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Support.CNamedFloats instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CNamedFloats)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CNamedFloats), instance.GetType());
		{
			List<global::TheHoldCommon.Support.CNameCountPair<float>> items = instance.Pairs;
			if (items != null)
			{
				for (int i = 0; i < items.Count; ++i)
				{
					global::TheHoldCommon.Support.CNameCountPair<float> item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static global::TheHoldCommon.Support.CNamedFloats Read(global::TheHoldCommon.Support.CNamedFloats instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedFloats(), reader);
						List<global::TheHoldCommon.Support.CNameCountPair<float>> items = instance.Pairs;
						List<global::TheHoldCommon.Support.CNameCountPair<float>> oldItems = items;
						if (items == null) items = new List<global::TheHoldCommon.Support.CNameCountPair<float>>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Support.CNameCountPair<float> item = Read((global::TheHoldCommon.Support.CNameCountPair<float>)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						if (items != oldItems) instance.Pairs = items;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedFloats(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedFloats(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Buffs.CBuffDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Buffs.CBuffDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Buffs.CBuffDescr), instance.GetType());
		{
			global::TheHoldCommon.Buffs.EBuffTypes value = instance.BuffType;
			if (value != (global::TheHoldCommon.Buffs.EBuffTypes)0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 6) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			global::TheHoldCommon.Support.CPercentValue value = instance.Value;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	private static global::TheHoldCommon.Buffs.CBuffDescr Read(global::TheHoldCommon.Buffs.CBuffDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBuffDescr(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 6) instance.BuffType = (global::TheHoldCommon.Buffs.EBuffTypes)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Buffs.EBuffTypes), value);
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBuffDescr(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Support.CPercentValue value = Read(instance.Value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.Value = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBuffDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBuffDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Buffs.CAoTDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Buffs.CAoTDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Buffs.CAoTDescr), instance.GetType());
		{
			global::TheHoldCommon.Buffs.EAoTTypes value = instance.AoTType;
			if (value != (global::TheHoldCommon.Buffs.EAoTTypes)0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 4) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			global::TheHoldCommon.Support.CPercentValue value = instance.Value;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			float value = instance.Period;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			int value = instance.Extra;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Buffs.CAoTDescr Read(global::TheHoldCommon.Buffs.CAoTDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CAoTDescr(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 4) instance.AoTType = (global::TheHoldCommon.Buffs.EAoTTypes)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Buffs.EAoTTypes), value);
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CAoTDescr(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Support.CPercentValue value = Read(instance.Value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.Value = value;
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CAoTDescr(), reader);
						instance.Period = reader.ReadSingle();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CAoTDescr(), reader);
						instance.Extra = reader.ReadInt32();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CAoTDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CAoTDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Messages.CMessageLeaderboardsInactivity instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Messages.CMessageLeaderboardsInactivity)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Messages.CMessageLeaderboardsInactivity), instance.GetType());
	}

	private static global::TheHoldCommon.Messages.CMessageLeaderboardsInactivity Read(global::TheHoldCommon.Messages.CMessageLeaderboardsInactivity instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Messages.CMessageLeaderboardsInactivity(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Messages.CMessageLeaderboardsInactivity(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Messages.CMessageLeaderboardsMovedDown instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Messages.CMessageLeaderboardsMovedDown)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Messages.CMessageLeaderboardsMovedDown), instance.GetType());
	}

	private static global::TheHoldCommon.Messages.CMessageLeaderboardsMovedDown Read(global::TheHoldCommon.Messages.CMessageLeaderboardsMovedDown instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Messages.CMessageLeaderboardsMovedDown(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Messages.CMessageLeaderboardsMovedDown(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Messages.CMessageLeaderboardsMovedUp instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Messages.CMessageLeaderboardsMovedUp)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Messages.CMessageLeaderboardsMovedUp), instance.GetType());
	}

	private static global::TheHoldCommon.Messages.CMessageLeaderboardsMovedUp Read(global::TheHoldCommon.Messages.CMessageLeaderboardsMovedUp instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Messages.CMessageLeaderboardsMovedUp(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Messages.CMessageLeaderboardsMovedUp(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Messages.CMessageLeaderboardsRewarded instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Messages.CMessageLeaderboardsRewarded)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Messages.CMessageLeaderboardsRewarded), instance.GetType());
	}

	private static global::TheHoldCommon.Messages.CMessageLeaderboardsRewarded Read(global::TheHoldCommon.Messages.CMessageLeaderboardsRewarded instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Messages.CMessageLeaderboardsRewarded(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Messages.CMessageLeaderboardsRewarded(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay), instance.GetType());
		{
			float value = instance.Period;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay Read(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay(), reader);
						instance.Period = reader.ReadSingle();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage), instance.GetType());
		{
			global::TheHoldCommon.MagicSpells.EDamageDirection value = instance.DamageDirection;
			if (value != (global::TheHoldCommon.MagicSpells.EDamageDirection)0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 4) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			float value = instance.DamageDirectionParamX;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			float value = instance.DamageDirectionParamZ;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			global::TheHoldCommon.MagicSpells.ETargetPoint value = instance.TargetPoint;
			if (value != (global::TheHoldCommon.MagicSpells.ETargetPoint)0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 4) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			int value = instance.Count;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			float value = instance.Cooldown;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			int value = instance.Attack;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			global::TheHoldCommon.Damage.EDamageType value = instance.DamageType;
			if (value != (global::TheHoldCommon.Damage.EDamageType)0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 2) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			float value = instance.LevelKoeff;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			global::TheHoldCommon.Damage.EMagicType[] items = instance.MagicTypes;
			if (items != null)
			{
				for (int i = 0; i < items.Length; ++i)
				{
					global::TheHoldCommon.Damage.EMagicType item = items[i];
					ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
					if ((int)item >= 0 && (int)item <= 3) ProtoWriter.WriteInt32((int)item, writer);
					else ProtoWriter.ThrowEnumException(writer, item);
				}
			}
		}
		{
			float value = instance.LifeTime;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			bool value = instance.SelfDamage;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage Read(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 4) instance.DamageDirection = (global::TheHoldCommon.MagicSpells.EDamageDirection)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.MagicSpells.EDamageDirection), value);
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						instance.DamageDirectionParamX = reader.ReadSingle();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						instance.DamageDirectionParamZ = reader.ReadSingle();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 4) instance.TargetPoint = (global::TheHoldCommon.MagicSpells.ETargetPoint)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.MagicSpells.ETargetPoint), value);
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						instance.Count = reader.ReadInt32();
						break;
					}
				case 6:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						instance.Cooldown = reader.ReadSingle();
						break;
					}
				case 7:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						instance.Attack = reader.ReadInt32();
						break;
					}
				case 8:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 2) instance.DamageType = (global::TheHoldCommon.Damage.EDamageType)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Damage.EDamageType), value);
						break;
					}
				case 9:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						instance.LevelKoeff = reader.ReadSingle();
						break;
					}
				case 10:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						global::TheHoldCommon.Damage.EMagicType[] oldItems = instance.MagicTypes;
						List<global::TheHoldCommon.Damage.EMagicType> items = new List<global::TheHoldCommon.Damage.EMagicType>();
						int itemField = reader.FieldNumber;
						do
						{
							int value = reader.ReadInt32();
							if (value >= 0 && value <= 3) items.Add((global::TheHoldCommon.Damage.EMagicType)value);
							else reader.ThrowEnumException(typeof(global::TheHoldCommon.Damage.EMagicType), value);
						}
						while (reader.TryReadFieldHeader(itemField));
						int oldLength = oldItems == null ? 0 : oldItems.Length;
						global::TheHoldCommon.Damage.EMagicType[] newItems = new global::TheHoldCommon.Damage.EMagicType[oldLength + items.Count];
						if (oldLength != 0) oldItems.CopyTo(newItems, 0);
						items.CopyTo(newItems, oldLength);
						instance.MagicTypes = newItems;
						break;
					}
				case 11:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						instance.LifeTime = reader.ReadSingle();
						break;
					}
				case 12:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						instance.SelfDamage = reader.ReadBoolean();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject), instance.GetType());
		{
			string value = instance.ObjectName;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			float value = instance.LongRadius;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			float value = instance.ShortRadius;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			int value = instance.Count;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			float value = instance.Cooldown;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			float value = instance.LifeTime;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			global::TheHoldCommon.MagicSpells.ETargetPoint value = instance.TargetPoint;
			if (value != (global::TheHoldCommon.MagicSpells.ETargetPoint)0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 4) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
	}

	private static global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject Read(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject(), reader);
						string value = reader.ReadString();
						if (value != null) instance.ObjectName = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject(), reader);
						instance.LongRadius = reader.ReadSingle();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject(), reader);
						instance.ShortRadius = reader.ReadSingle();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject(), reader);
						instance.Count = reader.ReadInt32();
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject(), reader);
						instance.Cooldown = reader.ReadSingle();
						break;
					}
				case 6:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject(), reader);
						instance.LifeTime = reader.ReadSingle();
						break;
					}
				case 7:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 4) instance.TargetPoint = (global::TheHoldCommon.MagicSpells.ETargetPoint)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.MagicSpells.ETargetPoint), value);
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Support.IntPair instance, ProtoWriter writer)
	{
		{
			int value = instance.Key;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Value;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Support.IntPair Read(global::TheHoldCommon.Support.IntPair instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						instance.Key = reader.ReadInt32();
						break;
					}
				case 2:
					{
						instance.Value = reader.ReadInt32();
						break;
					}
				default:
					{
						reader.SkipField();
						break;
					}
			}
		return instance;
	}

	private static void Write(global::TheHoldCommon.Support.CLoot instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CLoot)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CLoot), instance.GetType());
		{
			global::TheHoldCommon.Support.CFunds value = instance.Funds;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::TheHoldCommon.Support.CNamedCounters value = instance.Equips;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	private static global::TheHoldCommon.Support.CLoot Read(global::TheHoldCommon.Support.CLoot instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CLoot(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Support.CFunds value = Read(instance.Funds, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.Funds = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CLoot(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Support.CNamedCounters value = Read(instance.Equips, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.Equips = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CLoot(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CLoot(), reader);
		return instance;
	}

	/// <summary>
	/// Also accepts a CNamedCounters, which adds no fields and goes out in this layout; any other subtype throws.
	/// </summary>
	private static void Write(global::TheHoldCommon.Support.CNamedPairs<int> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CNamedPairs<int>) && instance.GetType() != typeof(global::TheHoldCommon.Support.CNamedCounters)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CNamedPairs<int>), instance.GetType());
		{
			List<global::TheHoldCommon.Support.CNameCountPair<int>> items = instance.Pairs;
			if (items != null)
			{
				for (int i = 0; i < items.Count; ++i)
				{
					global::TheHoldCommon.Support.CNameCountPair<int> item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static global::TheHoldCommon.Support.CNamedPairs<int> Read(global::TheHoldCommon.Support.CNamedPairs<int> instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedPairs<int>(), reader);
						List<global::TheHoldCommon.Support.CNameCountPair<int>> items = instance.Pairs;
						List<global::TheHoldCommon.Support.CNameCountPair<int>> oldItems = items;
						if (items == null) items = new List<global::TheHoldCommon.Support.CNameCountPair<int>>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Support.CNameCountPair<int> item = Read((global::TheHoldCommon.Support.CNameCountPair<int>)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						if (items != oldItems) instance.Pairs = items;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedPairs<int>(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedPairs<int>(), reader);
		return instance;
	}

	/// <summary>
	/// Also accepts a CNamedDateTimes, which adds no fields and goes out in this layout; any other subtype throws.
	/// </summary>
	private static void Write(global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime>) && instance.GetType() != typeof(global::TheHoldCommon.Support.CNamedDateTimes)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime>), instance.GetType());
		{
			List<global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime>> items = instance.Pairs;
			if (items != null)
			{
				for (int i = 0; i < items.Count; ++i)
				{
					global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime> item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime> Read(global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime> instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime>(), reader);
						List<global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime>> items = instance.Pairs;
						List<global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime>> oldItems = items;
						if (items == null) items = new List<global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime>>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime> item = Read((global::TheHoldCommon.Support.CNameCountPair<global::System.DateTime>)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						if (items != oldItems) instance.Pairs = items;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime>(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime>(), reader);
		return instance;
	}

	/// <summary>
	/// Also accepts a CNamedFloats, which adds no fields and goes out in this layout; any other subtype throws.
	/// </summary>
	private static void Write(global::TheHoldCommon.Support.CNamedPairs<float> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CNamedPairs<float>) && instance.GetType() != typeof(global::TheHoldCommon.Support.CNamedFloats)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CNamedPairs<float>), instance.GetType());
		{
			List<global::TheHoldCommon.Support.CNameCountPair<float>> items = instance.Pairs;
			if (items != null)
			{
				for (int i = 0; i < items.Count; ++i)
				{
					global::TheHoldCommon.Support.CNameCountPair<float> item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static global::TheHoldCommon.Support.CNamedPairs<float> Read(global::TheHoldCommon.Support.CNamedPairs<float> instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedPairs<float>(), reader);
						List<global::TheHoldCommon.Support.CNameCountPair<float>> items = instance.Pairs;
						List<global::TheHoldCommon.Support.CNameCountPair<float>> oldItems = items;
						if (items == null) items = new List<global::TheHoldCommon.Support.CNameCountPair<float>>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Support.CNameCountPair<float> item = Read((global::TheHoldCommon.Support.CNameCountPair<float>)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						if (items != oldItems) instance.Pairs = items;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedPairs<float>(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNamedPairs<float>(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.OperationData.CChangeInternalCounter instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.OperationData.CChangeInternalCounter)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.CChangeInternalCounter), instance.GetType());
		{
			global::TheHoldCommon.Support.EInternalFunds value = instance.NameCounter;
			if (value != (global::TheHoldCommon.Support.EInternalFunds)0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 6) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			int value = instance.Count;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.OperationData.CChangeInternalCounter Read(global::TheHoldCommon.OperationData.CChangeInternalCounter instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CChangeInternalCounter(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 6) instance.NameCounter = (global::TheHoldCommon.Support.EInternalFunds)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Support.EInternalFunds), value);
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CChangeInternalCounter(), reader);
						instance.Count = reader.ReadInt32();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CChangeInternalCounter(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CChangeInternalCounter(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Support.CStringPair instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CStringPair)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CStringPair), instance.GetType());
		{
			string value = instance.Key;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			string value = instance.Value;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Support.CStringPair Read(global::TheHoldCommon.Support.CStringPair instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CStringPair(), reader);
						string value = reader.ReadString();
						if (value != null) instance.Key = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CStringPair(), reader);
						string value = reader.ReadString();
						if (value != null) instance.Value = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CStringPair(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CStringPair(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Support.CStringPairs instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CStringPairs)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CStringPairs), instance.GetType());
		{
			global::TheHoldCommon.Support.CStringPair[] items = instance.Pairs;
			if (items != null)
			{
				for (int i = 0; i < items.Length; ++i)
				{
					global::TheHoldCommon.Support.CStringPair item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static void Write(global::TheHoldCommon.OperationData.AnswerLoginData instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.OperationData.AnswerLoginData)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.AnswerLoginData), instance.GetType());
		{
			long value = instance.Id;
			if (value != 0L)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt64(value, writer);
			}
		}
		{
			global::TheHoldCommon.OperationData.EPlayerAdminRank value = instance.AdminRank;
			if (value != (global::TheHoldCommon.OperationData.EPlayerAdminRank)0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 3) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			global::TheHoldCommon.Equipment.EquipmentState value = instance.Equipment;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(instance.Energy, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			float value = instance.Rate;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			BclHelpers.WriteDateTime(instance.PvPShieldFinished, writer);
		}
		{
			global::TheHoldCommon.Support.CNamedDateTimes value = instance.NamedCooldowns;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::TheHoldCommon.Buffs.CBattlePotions value = instance.BattlePotions;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			byte value = instance.LeagueIndex;
			if (value != default(byte))
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteByte(value, writer);
			}
		}
		{
			string value = instance.PlayerName;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			global::TheHoldCommon.Achievments.CAchievData value = instance.Achievs;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::TheHoldCommon.Quests.CQuestStates value = instance.QuestStates;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::TheHoldCommon.Messages.CMessage[] items = instance.Messages;
			if (items != null)
			{
				for (int i = 0; i < items.Length; ++i)
				{
					global::TheHoldCommon.Messages.CMessage item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
		{
			global::TheHoldCommon.Support.CStringPairs value = instance.ClientStorage;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	private static global::TheHoldCommon.OperationData.AnswerLoginData Read(global::TheHoldCommon.OperationData.AnswerLoginData instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						instance.Id = reader.ReadInt64();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 3) instance.AdminRank = (global::TheHoldCommon.OperationData.EPlayerAdminRank)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.OperationData.EPlayerAdminRank), value);
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Equipment.EquipmentState value = Read(instance.Equipment, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.Equipment = value;
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.PlayerStats.EnergyContainer value = Read(instance.Energy, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.Energy = value;
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						instance.Rate = reader.ReadSingle();
						break;
					}
				case 6:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						instance.PvPShieldFinished = BclHelpers.ReadDateTime(reader);
						break;
					}
				case 7:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Support.CNamedDateTimes value = Read(instance.NamedCooldowns, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.NamedCooldowns = value;
						break;
					}
				case 8:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Buffs.CBattlePotions value = Read(instance.BattlePotions, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.BattlePotions = value;
						break;
					}
				case 9:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						instance.LeagueIndex = reader.ReadByte();
						break;
					}
				case 10:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						string value = reader.ReadString();
						if (value != null) instance.PlayerName = value;
						break;
					}
				case 12:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Achievments.CAchievData value = Read(instance.Achievs, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.Achievs = value;
						break;
					}
				case 13:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Quests.CQuestStates value = Read(instance.QuestStates, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.QuestStates = value;
						break;
					}
				case 14:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						global::TheHoldCommon.Messages.CMessage[] oldItems = instance.Messages;
						List<global::TheHoldCommon.Messages.CMessage> items = new List<global::TheHoldCommon.Messages.CMessage>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Messages.CMessage item = Read((global::TheHoldCommon.Messages.CMessage)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						int oldLength = oldItems == null ? 0 : oldItems.Length;
						global::TheHoldCommon.Messages.CMessage[] newItems = new global::TheHoldCommon.Messages.CMessage[oldLength + items.Count];
						if (oldLength != 0) oldItems.CopyTo(newItems, 0);
						items.CopyTo(newItems, oldLength);
						instance.Messages = newItems;
						break;
					}
				case 15:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Support.CStringPairs value = Read(instance.ClientStorage, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.ClientStorage = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.AnswerLoginData(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.OperationData.CAnswerNotLoginData instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.OperationData.CAnswerNotLoginData)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.CAnswerNotLoginData), instance.GetType());
		{
			global::TheHoldCommon.OperationData.ENotLoginReason value = instance.Reason;
			if (value != (global::TheHoldCommon.OperationData.ENotLoginReason)0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 14) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			global::TheHoldCommon.OperationData.CAccessDeniedInfo value = instance.AccessDeniedInfo;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	private static global::TheHoldCommon.OperationData.CAnswerNotLoginData Read(global::TheHoldCommon.OperationData.CAnswerNotLoginData instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CAnswerNotLoginData(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 14) instance.Reason = (global::TheHoldCommon.OperationData.ENotLoginReason)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.OperationData.ENotLoginReason), value);
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CAnswerNotLoginData(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.OperationData.CAccessDeniedInfo value = Read(instance.AccessDeniedInfo, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.AccessDeniedInfo = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CAnswerNotLoginData(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CAnswerNotLoginData(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.OperationData.CLoginKey instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.OperationData.CLoginKey)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.CLoginKey), instance.GetType());
		{
			string value = instance.Key;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			global::TheHoldCommon.OperationData.CLoginKey.EKeyType value = instance.KeyType;
			if (value != (global::TheHoldCommon.OperationData.CLoginKey.EKeyType)0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 2) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
	}

	private static global::TheHoldCommon.OperationData.CLoginKey Read(global::TheHoldCommon.OperationData.CLoginKey instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CLoginKey(), reader);
						string value = reader.ReadString();
						if (value != null) instance.Key = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CLoginKey(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 2) instance.KeyType = (global::TheHoldCommon.OperationData.CLoginKey.EKeyType)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.OperationData.CLoginKey.EKeyType), value);
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CLoginKey(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.CLoginKey(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.OperationData.ReqLoginData2 instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.OperationData.ReqLoginData2)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.ReqLoginData2), instance.GetType());
		{
			global::TheHoldCommon.OperationData.CLoginKey[] items = instance.Keys;
			if (items != null)
			{
				for (int i = 0; i < items.Length; ++i)
				{
					global::TheHoldCommon.OperationData.CLoginKey item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
		{
			bool value = instance.CreatePlayerAccess;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
	}

	private static void Write(global::TheHoldCommon.Damage.DamageState instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Damage.DamageState)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Damage.DamageState), instance.GetType());
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(instance.Subject, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			int value = instance.HpDamage;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(instance.StaminaState, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			bool value = instance.SubjectDisabled;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			int value = instance.HpChange;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.StaminaChange;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.CurrHp;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			bool value = instance.IsDead;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			int value = instance.Shielded;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Damage.DamageState Read(global::TheHoldCommon.Damage.DamageState instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.DamageState(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Damage.DamageSubject value = Read(instance.Subject, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.Subject = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.DamageState(), reader);
						instance.HpDamage = reader.ReadInt32();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.DamageState(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.PlayerStats.StaminaContainer value = Read(instance.StaminaState, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.StaminaState = value;
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.DamageState(), reader);
						instance.SubjectDisabled = reader.ReadBoolean();
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.DamageState(), reader);
						instance.HpChange = reader.ReadInt32();
						break;
					}
				case 6:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.DamageState(), reader);
						instance.StaminaChange = reader.ReadInt32();
						break;
					}
				case 7:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.DamageState(), reader);
						instance.CurrHp = reader.ReadInt32();
						break;
					}
				case 8:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.DamageState(), reader);
						instance.IsDead = reader.ReadBoolean();
						break;
					}
				case 9:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.DamageState(), reader);
						instance.Shielded = reader.ReadInt32();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.DamageState(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.DamageState(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Damage.SpendStaminaOnHitAnswer instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Damage.SpendStaminaOnHitAnswer)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Damage.SpendStaminaOnHitAnswer), instance.GetType());
		{
			int value = instance.StaminaChange;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(instance.Stamina, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	private static global::TheHoldCommon.Damage.SpendStaminaOnHitAnswer Read(global::TheHoldCommon.Damage.SpendStaminaOnHitAnswer instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.SpendStaminaOnHitAnswer(), reader);
						instance.StaminaChange = reader.ReadInt32();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.SpendStaminaOnHitAnswer(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.PlayerStats.StaminaContainer value = Read(instance.Stamina, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.Stamina = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.SpendStaminaOnHitAnswer(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.SpendStaminaOnHitAnswer(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Damage.CDeathLoot instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Damage.CDeathLoot)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Damage.CDeathLoot), instance.GetType());
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(instance.Subject, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			global::TheHoldCommon.Support.CLoot value = instance.Loot;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	private static global::TheHoldCommon.Damage.CDeathLoot Read(global::TheHoldCommon.Damage.CDeathLoot instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CDeathLoot(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Damage.DamageSubject value = Read(instance.Subject, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.Subject = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CDeathLoot(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Support.CLoot value = Read(instance.Loot, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.Loot = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CDeathLoot(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CDeathLoot(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Damage.CSpellDamagePack instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Damage.CSpellDamagePack)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Damage.CSpellDamagePack), instance.GetType());
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(instance.Source, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			global::TheHoldCommon.Damage.DamageDestination[] items = instance.Destination;
			if (items != null)
			{
				for (int i = 0; i < items.Length; ++i)
				{
					global::TheHoldCommon.Damage.DamageDestination item = items[i];
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		{
			global::TheHoldCommon.Damage.CSpellPair value = instance.SpellPair;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	private static global::TheHoldCommon.Damage.CSpellDamagePack Read(global::TheHoldCommon.Damage.CSpellDamagePack instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CSpellDamagePack(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Damage.DamageSubject value = Read(instance.Source, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.Source = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CSpellDamagePack(), reader);
						global::TheHoldCommon.Damage.DamageDestination[] oldItems = instance.Destination;
						List<global::TheHoldCommon.Damage.DamageDestination> items = new List<global::TheHoldCommon.Damage.DamageDestination>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Damage.DamageDestination item = Read(default(global::TheHoldCommon.Damage.DamageDestination), reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						int oldLength = oldItems == null ? 0 : oldItems.Length;
						global::TheHoldCommon.Damage.DamageDestination[] newItems = new global::TheHoldCommon.Damage.DamageDestination[oldLength + items.Count];
						if (oldLength != 0) oldItems.CopyTo(newItems, 0);
						items.CopyTo(newItems, oldLength);
						instance.Destination = newItems;
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CSpellDamagePack(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Damage.CSpellPair value = Read(instance.SpellPair, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.SpellPair = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CSpellDamagePack(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CSpellDamagePack(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Damage.CSpellPair instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Damage.CSpellPair)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Damage.CSpellPair), instance.GetType());
		{
			string value = instance.Spell;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			string value = instance.Phase;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Damage.CSpellPair Read(global::TheHoldCommon.Damage.CSpellPair instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CSpellPair(), reader);
						string value = reader.ReadString();
						if (value != null) instance.Spell = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CSpellPair(), reader);
						string value = reader.ReadString();
						if (value != null) instance.Phase = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CSpellPair(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CSpellPair(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Mine.MineUpgradeValue instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Mine.MineUpgradeValue)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Mine.MineUpgradeValue), instance.GetType());
	}

	private static global::TheHoldCommon.Mine.MineUpgradeValue Read(global::TheHoldCommon.Mine.MineUpgradeValue instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Mine.MineUpgradeValue(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Mine.MineUpgradeValue(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Mine.MineUpgradeDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Mine.MineUpgradeDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Mine.MineUpgradeDescr), instance.GetType());
	}

	private static global::TheHoldCommon.Mine.MineUpgradeDescr Read(global::TheHoldCommon.Mine.MineUpgradeDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Mine.MineUpgradeDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Mine.MineUpgradeDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Mine.MineDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Mine.MineDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Mine.MineDescr), instance.GetType());
	}

	private static global::TheHoldCommon.Mine.MineDescr Read(global::TheHoldCommon.Mine.MineDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Mine.MineDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Mine.MineDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Mine.MineState instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Mine.MineState)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Mine.MineState), instance.GetType());
	}

	private static global::TheHoldCommon.Mine.MineState Read(global::TheHoldCommon.Mine.MineState instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Mine.MineState(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Mine.MineState(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue), instance.GetType());
		{
			int value = instance.Cost;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Time;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Capacity;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.ExpReward;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue Read(global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue(), reader);
						instance.Cost = reader.ReadInt32();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue(), reader);
						instance.Time = reader.ReadInt32();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue(), reader);
						instance.Capacity = reader.ReadInt32();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue(), reader);
						instance.ExpReward = reader.ReadInt32();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr), instance.GetType());
		{
			byte value = instance.Level;
			if (value != default(byte))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteByte(value, writer);
			}
		}
		{
			global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue value = instance.Value;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	private static global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr Read(global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr(), reader);
						instance.Level = reader.ReadByte();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.PlayerChest.PlayerChestUpgradeValue value = Read(instance.Value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.Value = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PlayerChest.PlayerChestDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PlayerChest.PlayerChestDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PlayerChest.PlayerChestDescr), instance.GetType());
		{
			global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr[] items = instance.Upgrades;
			if (items != null)
			{
				for (int i = 0; i < items.Length; ++i)
				{
					global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static global::TheHoldCommon.PlayerChest.PlayerChestDescr Read(global::TheHoldCommon.PlayerChest.PlayerChestDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestDescr(), reader);
						global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr[] oldItems = instance.Upgrades;
						List<global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr> items = new List<global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr item = Read((global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						int oldLength = oldItems == null ? 0 : oldItems.Length;
						global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr[] newItems = new global::TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr[oldLength + items.Count];
						if (oldLength != 0) oldItems.CopyTo(newItems, 0);
						items.CopyTo(newItems, oldLength);
						instance.Upgrades = newItems;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PlayerChest.PlayerChestState instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PlayerChest.PlayerChestState)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PlayerChest.PlayerChestState), instance.GetType());
		{
			byte value = instance.Level;
			if (value != default(byte))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteByte(value, writer);
			}
		}
		{
			bool value = instance.UnderUpgrade;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			BclHelpers.WriteDateTime(instance.StartState, writer);
		}
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(instance.RoomCell, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	private static global::TheHoldCommon.PlayerChest.PlayerChestState Read(global::TheHoldCommon.PlayerChest.PlayerChestState instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestState(), reader);
						instance.Level = reader.ReadByte();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestState(), reader);
						instance.UnderUpgrade = reader.ReadBoolean();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestState(), reader);
						instance.StartState = BclHelpers.ReadDateTime(reader);
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestState(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Rooms.RoomCellCoord value = Read(instance.RoomCell, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.RoomCell = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestState(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerChest.PlayerChestState(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PlayerStats.EnergyContainer instance, ProtoWriter writer)
	{
		{
			int value = instance.Value;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			BclHelpers.WriteDateTime(instance.Lastspenddate, writer);
		}
	}

	private static global::TheHoldCommon.PlayerStats.EnergyContainer Read(global::TheHoldCommon.PlayerStats.EnergyContainer instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						instance.Value = reader.ReadInt32();
						break;
					}
				case 2:
					{
						instance.Lastspenddate = BclHelpers.ReadDateTime(reader);
						break;
					}
				default:
					{
						reader.SkipField();
						break;
					}
			}
		return instance;
	}

	private static void Write(global::TheHoldCommon.PlayerStats.CEnergyBuyingRequestData instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PlayerStats.CEnergyBuyingRequestData)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PlayerStats.CEnergyBuyingRequestData), instance.GetType());
		{
			bool value = instance.PercentOrValue;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			float value = instance.Value;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.PlayerStats.CEnergyBuyingRequestData Read(global::TheHoldCommon.PlayerStats.CEnergyBuyingRequestData instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.CEnergyBuyingRequestData(), reader);
						instance.PercentOrValue = reader.ReadBoolean();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.CEnergyBuyingRequestData(), reader);
						instance.Value = reader.ReadSingle();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.CEnergyBuyingRequestData(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.CEnergyBuyingRequestData(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PlayerStats.StaminaContainer instance, ProtoWriter writer)
	{
		{
			int value = instance.Tiredness;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			BclHelpers.WriteDateTime(instance.Lastspenddate, writer);
		}
	}

	private static global::TheHoldCommon.PlayerStats.StaminaContainer Read(global::TheHoldCommon.PlayerStats.StaminaContainer instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						instance.Tiredness = reader.ReadInt32();
						break;
					}
				case 2:
					{
						instance.Lastspenddate = BclHelpers.ReadDateTime(reader);
						break;
					}
				default:
					{
						reader.SkipField();
						break;
					}
			}
		return instance;
	}

	private static void Write(global::TheHoldCommon.PlayerStats.PlayerStatValue instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PlayerStats.PlayerStatValue)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PlayerStats.PlayerStatValue), instance.GetType());
		{
			int value = instance.Health;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Stamina;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Strength;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Constitution;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			byte value = instance.Energy;
			if (value != default(byte))
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteByte(value, writer);
			}
		}
		{
			byte value = instance.EnergyPvECost;
			if (value != default(byte))
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteByte(value, writer);
			}
		}
		{
			byte value = instance.EnergyPvPCost;
			if (value != default(byte))
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteByte(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.PlayerStats.PlayerStatValue Read(global::TheHoldCommon.PlayerStats.PlayerStatValue instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatValue(), reader);
						instance.Health = reader.ReadInt32();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatValue(), reader);
						instance.Stamina = reader.ReadInt32();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatValue(), reader);
						instance.Strength = reader.ReadInt32();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatValue(), reader);
						instance.Constitution = reader.ReadInt32();
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatValue(), reader);
						instance.Energy = reader.ReadByte();
						break;
					}
				case 6:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatValue(), reader);
						instance.EnergyPvECost = reader.ReadByte();
						break;
					}
				case 7:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatValue(), reader);
						instance.EnergyPvPCost = reader.ReadByte();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatValue(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatValue(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PlayerStats.PlayerStatLevelValue instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PlayerStats.PlayerStatLevelValue)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PlayerStats.PlayerStatLevelValue), instance.GetType());
		{
			int value = instance.Level;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			global::TheHoldCommon.PlayerStats.PlayerStatValue value = instance.Value;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	private static global::TheHoldCommon.PlayerStats.PlayerStatLevelValue Read(global::TheHoldCommon.PlayerStats.PlayerStatLevelValue instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatLevelValue(), reader);
						instance.Level = reader.ReadInt32();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatLevelValue(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.PlayerStats.PlayerStatValue value = Read(instance.Value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.Value = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatLevelValue(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatLevelValue(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PlayerStats.HitParams instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PlayerStats.HitParams)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PlayerStats.HitParams), instance.GetType());
		{
			global::TheHoldCommon.PlayerStats.EHitName value = instance.HitName;
			if (value != (global::TheHoldCommon.PlayerStats.EHitName)0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 24) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			int value = instance.StaminaUsing;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			float value = instance.StrengthKoef;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.PlayerStats.HitParams Read(global::TheHoldCommon.PlayerStats.HitParams instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.HitParams(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 24) instance.HitName = (global::TheHoldCommon.PlayerStats.EHitName)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.PlayerStats.EHitName), value);
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.HitParams(), reader);
						instance.StaminaUsing = reader.ReadInt32();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.HitParams(), reader);
						instance.StrengthKoef = reader.ReadSingle();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.HitParams(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.HitParams(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PlayerStats.PlayerStatsDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PlayerStats.PlayerStatsDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PlayerStats.PlayerStatsDescr), instance.GetType());
		{
			global::TheHoldCommon.PlayerStats.PlayerStatLevelValue[] items = instance.Upgrades;
			if (items != null)
			{
				for (int i = 0; i < items.Length; ++i)
				{
					global::TheHoldCommon.PlayerStats.PlayerStatLevelValue item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
		{
			global::TheHoldCommon.PlayerStats.HitParams[] items = instance.Hits;
			if (items != null)
			{
				for (int i = 0; i < items.Length; ++i)
				{
					global::TheHoldCommon.PlayerStats.HitParams item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
		{
			float value = instance.StaminaRecovery;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			float value = instance.StaminaRecoveryCooldown;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.PlayerStats.PlayerStatsDescr Read(global::TheHoldCommon.PlayerStats.PlayerStatsDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatsDescr(), reader);
						global::TheHoldCommon.PlayerStats.PlayerStatLevelValue[] oldItems = instance.Upgrades;
						List<global::TheHoldCommon.PlayerStats.PlayerStatLevelValue> items = new List<global::TheHoldCommon.PlayerStats.PlayerStatLevelValue>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.PlayerStats.PlayerStatLevelValue item = Read((global::TheHoldCommon.PlayerStats.PlayerStatLevelValue)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						int oldLength = oldItems == null ? 0 : oldItems.Length;
						global::TheHoldCommon.PlayerStats.PlayerStatLevelValue[] newItems = new global::TheHoldCommon.PlayerStats.PlayerStatLevelValue[oldLength + items.Count];
						if (oldLength != 0) oldItems.CopyTo(newItems, 0);
						items.CopyTo(newItems, oldLength);
						instance.Upgrades = newItems;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatsDescr(), reader);
						global::TheHoldCommon.PlayerStats.HitParams[] oldItems = instance.Hits;
						List<global::TheHoldCommon.PlayerStats.HitParams> items = new List<global::TheHoldCommon.PlayerStats.HitParams>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.PlayerStats.HitParams item = Read((global::TheHoldCommon.PlayerStats.HitParams)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						int oldLength = oldItems == null ? 0 : oldItems.Length;
						global::TheHoldCommon.PlayerStats.HitParams[] newItems = new global::TheHoldCommon.PlayerStats.HitParams[oldLength + items.Count];
						if (oldLength != 0) oldItems.CopyTo(newItems, 0);
						items.CopyTo(newItems, oldLength);
						instance.Hits = newItems;
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatsDescr(), reader);
						instance.StaminaRecovery = reader.ReadSingle();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatsDescr(), reader);
						instance.StaminaRecoveryCooldown = reader.ReadSingle();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatsDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PlayerStats.PlayerStatsDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.OperationData.SetPlayerRunningAnswer instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.OperationData.SetPlayerRunningAnswer)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.SetPlayerRunningAnswer), instance.GetType());
		{
			bool value = instance.Running;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(instance.Stamina, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	private static global::TheHoldCommon.OperationData.SetPlayerRunningAnswer Read(global::TheHoldCommon.OperationData.SetPlayerRunningAnswer instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.SetPlayerRunningAnswer(), reader);
						instance.Running = reader.ReadBoolean();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.SetPlayerRunningAnswer(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.PlayerStats.StaminaContainer value = Read(instance.Stamina, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.Stamina = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.SetPlayerRunningAnswer(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.OperationData.SetPlayerRunningAnswer(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.ClothesDatas.ClothesSetDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.ClothesDatas.ClothesSetDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.ClothesDatas.ClothesSetDescr), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			global::TheHoldCommon.PlayerStats.PlayerStatValue value = instance.Value;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::TheHoldCommon.Damage.EMagicType value = instance.MagicType;
			if (value != (global::TheHoldCommon.Damage.EMagicType)0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 3) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			string value = instance.MagicSpell;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.ClothesDatas.ClothesSetDescr Read(global::TheHoldCommon.ClothesDatas.ClothesSetDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesSetDescr(), reader);
						string value = reader.ReadString();
						if (value != null) instance.Name = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesSetDescr(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.PlayerStats.PlayerStatValue value = Read(instance.Value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null) instance.Value = value;
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesSetDescr(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 3) instance.MagicType = (global::TheHoldCommon.Damage.EMagicType)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Damage.EMagicType), value);
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesSetDescr(), reader);
						string value = reader.ReadString();
						if (value != null) instance.MagicSpell = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesSetDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesSetDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.ClothesDatas.ClothesSetDescrs instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.ClothesDatas.ClothesSetDescrs)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.ClothesDatas.ClothesSetDescrs), instance.GetType());
		{
			global::TheHoldCommon.ClothesDatas.ClothesSetDescr[] items = instance.Descrs;
			if (items != null)
			{
				for (int i = 0; i < items.Length; ++i)
				{
					global::TheHoldCommon.ClothesDatas.ClothesSetDescr item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static global::TheHoldCommon.ClothesDatas.ClothesSetDescrs Read(global::TheHoldCommon.ClothesDatas.ClothesSetDescrs instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesSetDescrs(), reader);
						global::TheHoldCommon.ClothesDatas.ClothesSetDescr[] oldItems = instance.Descrs;
						List<global::TheHoldCommon.ClothesDatas.ClothesSetDescr> items = new List<global::TheHoldCommon.ClothesDatas.ClothesSetDescr>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.ClothesDatas.ClothesSetDescr item = Read((global::TheHoldCommon.ClothesDatas.ClothesSetDescr)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						int oldLength = oldItems == null ? 0 : oldItems.Length;
						global::TheHoldCommon.ClothesDatas.ClothesSetDescr[] newItems = new global::TheHoldCommon.ClothesDatas.ClothesSetDescr[oldLength + items.Count];
						if (oldLength != 0) oldItems.CopyTo(newItems, 0);
						items.CopyTo(newItems, oldLength);
						instance.Descrs = newItems;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesSetDescrs(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesSetDescrs(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.ClothesDatas.ClothesDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.ClothesDatas.ClothesDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.ClothesDatas.ClothesDescr), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			global::TheHoldCommon.ClothesDatas.EClothesType value = instance.ClothesType;
			if (value != (global::TheHoldCommon.ClothesDatas.EClothesType)0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 7) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			int value = instance.Attack;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Defense;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.StaminaConsumption;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			string value = instance.Set;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			global::TheHoldCommon.ClothesDatas.EClothesInterfaceGroup value = instance.InterfaceGroup;
			if (value != (global::TheHoldCommon.ClothesDatas.EClothesInterfaceGroup)0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 5) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			float value = instance.ArmorKoef;
			if (value != 1f)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			float value = instance.MoveSpeedKoef;
			if (value != 1f)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			float value = instance.AttackSpeedKoef;
			if (value != 1f)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.ClothesDatas.ClothesDescr Read(global::TheHoldCommon.ClothesDatas.ClothesDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
						string value = reader.ReadString();
						if (value != null) instance.Name = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 7) instance.ClothesType = (global::TheHoldCommon.ClothesDatas.EClothesType)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.ClothesDatas.EClothesType), value);
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
						instance.Attack = reader.ReadInt32();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
						instance.Defense = reader.ReadInt32();
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
						instance.StaminaConsumption = reader.ReadInt32();
						break;
					}
				case 6:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
						string value = reader.ReadString();
						if (value != null) instance.Set = value;
						break;
					}
				case 7:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 5) instance.InterfaceGroup = (global::TheHoldCommon.ClothesDatas.EClothesInterfaceGroup)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.ClothesDatas.EClothesInterfaceGroup), value);
						break;
					}
				case 8:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
						instance.ArmorKoef = reader.ReadSingle();
						break;
					}
				case 9:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
						instance.MoveSpeedKoef = reader.ReadSingle();
						break;
					}
				case 10:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
						instance.AttackSpeedKoef = reader.ReadSingle();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.ClothesDatas.ClothesDescrs instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.ClothesDatas.ClothesDescrs)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.ClothesDatas.ClothesDescrs), instance.GetType());
		{
			global::TheHoldCommon.ClothesDatas.ClothesDescr[] items = instance.Descrs;
			if (items != null)
			{
				for (int i = 0; i < items.Length; ++i)
				{
					global::TheHoldCommon.ClothesDatas.ClothesDescr item = items[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static global::TheHoldCommon.ClothesDatas.ClothesDescrs Read(global::TheHoldCommon.ClothesDatas.ClothesDescrs instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescrs(), reader);
						global::TheHoldCommon.ClothesDatas.ClothesDescr[] oldItems = instance.Descrs;
						List<global::TheHoldCommon.ClothesDatas.ClothesDescr> items = new List<global::TheHoldCommon.ClothesDatas.ClothesDescr>();
						int itemField = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.ClothesDatas.ClothesDescr item = Read((global::TheHoldCommon.ClothesDatas.ClothesDescr)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(itemField));
						int oldLength = oldItems == null ? 0 : oldItems.Length;
						global::TheHoldCommon.ClothesDatas.ClothesDescr[] newItems = new global::TheHoldCommon.ClothesDatas.ClothesDescr[oldLength + items.Count];
						if (oldLength != 0) oldItems.CopyTo(newItems, 0);
						items.CopyTo(newItems, oldLength);
						instance.Descrs = newItems;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescrs(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.ClothesDatas.ClothesDescrs(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Traps.TrapUpgradeDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Traps.TrapUpgradeDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Traps.TrapUpgradeDescr), instance.GetType());
	}

	private static global::TheHoldCommon.Traps.TrapUpgradeDescr Read(global::TheHoldCommon.Traps.TrapUpgradeDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.TrapUpgradeDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.TrapUpgradeDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Traps.TrapDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Traps.TrapDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Traps.TrapDescr), instance.GetType());
	}

	private static global::TheHoldCommon.Traps.TrapDescr Read(global::TheHoldCommon.Traps.TrapDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.TrapDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.TrapDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Traps.TrapClientStaticData instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Traps.TrapClientStaticData)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Traps.TrapClientStaticData), instance.GetType());
	}

	private static global::TheHoldCommon.Traps.TrapClientStaticData Read(global::TheHoldCommon.Traps.TrapClientStaticData instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.TrapClientStaticData(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.TrapClientStaticData(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Traps.CreateTrapInfo instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Traps.CreateTrapInfo)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Traps.CreateTrapInfo), instance.GetType());
	}

	private static global::TheHoldCommon.Traps.CreateTrapInfo Read(global::TheHoldCommon.Traps.CreateTrapInfo instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.CreateTrapInfo(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.CreateTrapInfo(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Traps.TrapState instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Traps.TrapState)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Traps.TrapState), instance.GetType());
	}

	private static global::TheHoldCommon.Traps.TrapState Read(global::TheHoldCommon.Traps.TrapState instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.TrapState(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.TrapState(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Traps.CBuyingUpgradeTrapAnswer instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Traps.CBuyingUpgradeTrapAnswer)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Traps.CBuyingUpgradeTrapAnswer), instance.GetType());
	}

	private static global::TheHoldCommon.Traps.CBuyingUpgradeTrapAnswer Read(global::TheHoldCommon.Traps.CBuyingUpgradeTrapAnswer instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.CBuyingUpgradeTrapAnswer(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Traps.CBuyingUpgradeTrapAnswer(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Monsters.MonsterUpgradeDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Monsters.MonsterUpgradeDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Monsters.MonsterUpgradeDescr), instance.GetType());
		{
			byte value = instance.Level;
			if (value != default(byte))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteByte(value, writer);
			}
		}
		{
			int value = instance.Health;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Strength;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Constitution;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Exp;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Monsters.MonsterUpgradeDescr Read(global::TheHoldCommon.Monsters.MonsterUpgradeDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterUpgradeDescr(), reader);
						instance.Level = reader.ReadByte();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterUpgradeDescr(), reader);
						instance.Health = reader.ReadInt32();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterUpgradeDescr(), reader);
						instance.Strength = reader.ReadInt32();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterUpgradeDescr(), reader);
						instance.Constitution = reader.ReadInt32();
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterUpgradeDescr(), reader);
						instance.Exp = reader.ReadInt32();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterUpgradeDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterUpgradeDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Monsters.MonsterDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Monsters.MonsterDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Monsters.MonsterDescr), instance.GetType());
	}

	private static global::TheHoldCommon.Monsters.MonsterDescr Read(global::TheHoldCommon.Monsters.MonsterDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Monsters.DropItem instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Monsters.DropItem)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Monsters.DropItem), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			global::TheHoldCommon.ShopData.EShopItemType value = instance.ShopType;
			if (value != (global::TheHoldCommon.ShopData.EShopItemType)0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 5) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			byte value = instance.ChanceValue;
			if (value != default(byte))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteByte(value, writer);
			}
		}
		{
			int value = instance.MinCount;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.MaxCount;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Monsters.DropItem Read(global::TheHoldCommon.Monsters.DropItem instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.DropItem(), reader);
						string value = reader.ReadString();
						if (value != null) instance.Name = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.DropItem(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 5) instance.ShopType = (global::TheHoldCommon.ShopData.EShopItemType)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.ShopData.EShopItemType), value);
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.DropItem(), reader);
						instance.ChanceValue = reader.ReadByte();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.DropItem(), reader);
						instance.MinCount = reader.ReadInt32();
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.DropItem(), reader);
						instance.MaxCount = reader.ReadInt32();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.DropItem(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.DropItem(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Support.CDropGold instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CDropGold)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CDropGold), instance.GetType());
	}

	private static global::TheHoldCommon.Support.CDropGold Read(global::TheHoldCommon.Support.CDropGold instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CDropGold(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CDropGold(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Monsters.CreateMonsterInfo instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Monsters.CreateMonsterInfo)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Monsters.CreateMonsterInfo), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			long value = instance.Id;
			if (value != 0L)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt64(value, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(instance.RoomCell, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	private static global::TheHoldCommon.Monsters.CreateMonsterInfo Read(global::TheHoldCommon.Monsters.CreateMonsterInfo instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.CreateMonsterInfo(), reader);
						string value = reader.ReadString();
						if (value != null) instance.Name = value;
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.CreateMonsterInfo(), reader);
						instance.Id = reader.ReadInt64();
						break;
					}
				case 6:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.CreateMonsterInfo(), reader);
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::TheHoldCommon.Rooms.RoomCellCoord value = Read(instance.RoomCell, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.RoomCell = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.CreateMonsterInfo(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.CreateMonsterInfo(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Monsters.MonsterStaticData instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Monsters.MonsterStaticData)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Monsters.MonsterStaticData), instance.GetType());
	}

	private static global::TheHoldCommon.Monsters.MonsterStaticData Read(global::TheHoldCommon.Monsters.MonsterStaticData instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterStaticData(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterStaticData(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Monsters.MonsterState instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Monsters.MonsterState)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Monsters.MonsterState), instance.GetType());
	}

	private static global::TheHoldCommon.Monsters.MonsterState Read(global::TheHoldCommon.Monsters.MonsterState instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterState(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Monsters.MonsterState(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.StaticGameDatas.PlayerLevelTable instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.StaticGameDatas.PlayerLevelTable)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.StaticGameDatas.PlayerLevelTable), instance.GetType());
	}

	private static global::TheHoldCommon.StaticGameDatas.PlayerLevelTable Read(global::TheHoldCommon.StaticGameDatas.PlayerLevelTable instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.StaticGameDatas.PlayerLevelTable(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.StaticGameDatas.PlayerLevelTable(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.StaticGameDatas.TimeSkipParams instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.StaticGameDatas.TimeSkipParams)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.StaticGameDatas.TimeSkipParams), instance.GetType());
	}

	private static global::TheHoldCommon.StaticGameDatas.TimeSkipParams Read(global::TheHoldCommon.StaticGameDatas.TimeSkipParams instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.StaticGameDatas.TimeSkipParams(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.StaticGameDatas.TimeSkipParams(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.StaticGameDatas.StaticGameData instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.StaticGameDatas.StaticGameData)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.StaticGameDatas.StaticGameData), instance.GetType());
	}

	private static global::TheHoldCommon.StaticGameDatas.StaticGameData Read(global::TheHoldCommon.StaticGameDatas.StaticGameData instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.StaticGameDatas.StaticGameData(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.StaticGameDatas.StaticGameData(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.StaticGameDatas.CPreparedStaticData instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.StaticGameDatas.CPreparedStaticData)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.StaticGameDatas.CPreparedStaticData), instance.GetType());
		{
			int value = instance.TickCount;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			BclHelpers.WriteDateTime(instance.ServerNowTime, writer);
		}
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			BclHelpers.WriteDateTime(instance.CalcLeagueDateTime, writer);
		}
		{
			byte[] value = instance.CompressedStaticGameData;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteBytes(value, writer);
			}
		}
	}
}
