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
			if (value != global::TheHoldCommon.Buffs.EBuffTypes.None)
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
			if (value != global::TheHoldCommon.Buffs.EAoTTypes.None)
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
			if (value != global::TheHoldCommon.MagicSpells.EDamageDirection.Front)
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
			if (value != global::TheHoldCommon.MagicSpells.ETargetPoint.Face)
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
			if (value != global::TheHoldCommon.Damage.EDamageType.ST_HP)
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
			if (value != global::TheHoldCommon.MagicSpells.ETargetPoint.Face)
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
			if (value != global::TheHoldCommon.Support.EInternalFunds.EIF_Max)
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
			if (value != global::TheHoldCommon.OperationData.EPlayerAdminRank.User)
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
			if (value != global::TheHoldCommon.OperationData.ENotLoginReason.Ok)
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
			if (value != global::TheHoldCommon.OperationData.CLoginKey.EKeyType.LoginPassword)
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
			if (value != global::TheHoldCommon.PlayerStats.EHitName.Default)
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
			if (value != global::TheHoldCommon.Damage.EMagicType.None)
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
			if (value != global::TheHoldCommon.ClothesDatas.EClothesType.Chest)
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
			if (value != global::TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Clothes)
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
			if (value != global::TheHoldCommon.ShopData.EShopItemType.Not)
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

	private static global::TheHoldCommon.Rooms.CBuyingOpenRoomAnswer Read(global::TheHoldCommon.Rooms.CBuyingOpenRoomAnswer instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Rooms.CBuyingOpenRoomAnswer(), reader);
						instance.RoomId = reader.ReadByte();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Rooms.CBuyingOpenRoomAnswer(), reader);
						instance.BuyingSecond = reader.ReadInt32();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Rooms.CBuyingOpenRoomAnswer(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Rooms.CBuyingOpenRoomAnswer(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Events.CatacombAttackReward instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Events.CatacombAttackReward)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Events.CatacombAttackReward), instance.GetType());
		{
			float value = instance.WinRateChange;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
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
		{
			float value = instance.LoseRateChange;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Events.CatacombAttackReward Read(global::TheHoldCommon.Events.CatacombAttackReward instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombAttackReward(), reader);
						instance.WinRateChange = reader.ReadSingle();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombAttackReward(), reader);
						global::TheHoldCommon.Support.CLoot value = instance.Loot;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.Loot = value;
						}
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombAttackReward(), reader);
						instance.LoseRateChange = reader.ReadSingle();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombAttackReward(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombAttackReward(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Catacombs.CatacombDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Catacombs.CatacombDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Catacombs.CatacombDescr), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			global::TheHoldCommon.Catacombs.RoomDescr[] value = instance.Rooms;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Catacombs.RoomDescr item = value[i];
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
			global::TheHoldCommon.Rooms.RoomCellCoord value = instance.InitChestRoom;
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	private static global::TheHoldCommon.Catacombs.CatacombDescr Read(global::TheHoldCommon.Catacombs.CatacombDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CatacombDescr(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CatacombDescr(), reader);
						global::TheHoldCommon.Catacombs.RoomDescr[] value = instance.Rooms;
						List<global::TheHoldCommon.Catacombs.RoomDescr> items = new List<global::TheHoldCommon.Catacombs.RoomDescr>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Catacombs.RoomDescr item = Read((global::TheHoldCommon.Catacombs.RoomDescr)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Catacombs.RoomDescr[] merged = new global::TheHoldCommon.Catacombs.RoomDescr[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Rooms = merged;
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CatacombDescr(), reader);
						global::TheHoldCommon.Rooms.RoomCellCoord value = instance.InitChestRoom;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.InitChestRoom = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CatacombDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CatacombDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Events.CatacombInfo instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Events.CatacombInfo)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Events.CatacombInfo), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			global::TheHoldCommon.Rooms.RoomState[] value = instance.ActiveRooms;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Rooms.RoomState item = value[i];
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
			global::TheHoldCommon.Monsters.MonsterState[] value = instance.MonsterInfos;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Monsters.MonsterState item = value[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
		{
			global::TheHoldCommon.Alchemy.AlchemyLabState value = instance.AlchemyLab;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::TheHoldCommon.Traps.TrapState[] value = instance.TrapInfos;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Traps.TrapState item = value[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
		{
			long value = instance.PlayerOwnerId;
			if (value != 0L)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt64(value, writer);
			}
		}
		{
			global::TheHoldCommon.PlayerChest.PlayerChestState value = instance.PlayerChest;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::TheHoldCommon.Mine.MineState[] value = instance.MineInfos;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Mine.MineState item = value[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
		{
			global::TheHoldCommon.Support.CFunds value = instance.Funds;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::TheHoldCommon.Events.ECatacombChangeReason value = instance.CatacombChangeReason;
			if (value != (global::TheHoldCommon.Events.ECatacombChangeReason)0)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 10) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			float value = instance.Rate;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			System.DateTime value = instance.PvPShieldFinished;
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			BclHelpers.WriteDateTime(value, writer);
		}
		{
			string value = instance.PlayerOwnerName;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Events.CatacombInfo Read(global::TheHoldCommon.Events.CatacombInfo instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						global::TheHoldCommon.Rooms.RoomState[] value = instance.ActiveRooms;
						List<global::TheHoldCommon.Rooms.RoomState> items = new List<global::TheHoldCommon.Rooms.RoomState>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Rooms.RoomState item = Read((global::TheHoldCommon.Rooms.RoomState)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Rooms.RoomState[] merged = new global::TheHoldCommon.Rooms.RoomState[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.ActiveRooms = merged;
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						global::TheHoldCommon.Monsters.MonsterState[] value = instance.MonsterInfos;
						List<global::TheHoldCommon.Monsters.MonsterState> items = new List<global::TheHoldCommon.Monsters.MonsterState>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Monsters.MonsterState item = Read((global::TheHoldCommon.Monsters.MonsterState)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Monsters.MonsterState[] merged = new global::TheHoldCommon.Monsters.MonsterState[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.MonsterInfos = merged;
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						global::TheHoldCommon.Alchemy.AlchemyLabState value = instance.AlchemyLab;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.AlchemyLab = value;
						}
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						global::TheHoldCommon.Traps.TrapState[] value = instance.TrapInfos;
						List<global::TheHoldCommon.Traps.TrapState> items = new List<global::TheHoldCommon.Traps.TrapState>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Traps.TrapState item = Read((global::TheHoldCommon.Traps.TrapState)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Traps.TrapState[] merged = new global::TheHoldCommon.Traps.TrapState[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.TrapInfos = merged;
						break;
					}
				case 6:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						instance.PlayerOwnerId = reader.ReadInt64();
						break;
					}
				case 7:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						global::TheHoldCommon.PlayerChest.PlayerChestState value = instance.PlayerChest;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.PlayerChest = value;
						}
						break;
					}
				case 8:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						global::TheHoldCommon.Mine.MineState[] value = instance.MineInfos;
						List<global::TheHoldCommon.Mine.MineState> items = new List<global::TheHoldCommon.Mine.MineState>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Mine.MineState item = Read((global::TheHoldCommon.Mine.MineState)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Mine.MineState[] merged = new global::TheHoldCommon.Mine.MineState[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.MineInfos = merged;
						break;
					}
				case 9:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						global::TheHoldCommon.Support.CFunds value = instance.Funds;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.Funds = value;
						}
						break;
					}
				case 11:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 10) instance.CatacombChangeReason = (global::TheHoldCommon.Events.ECatacombChangeReason)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Events.ECatacombChangeReason), value);
						break;
					}
				case 12:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						instance.Rate = reader.ReadSingle();
						break;
					}
				case 13:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						instance.PvPShieldFinished = BclHelpers.ReadDateTime(reader);
						break;
					}
				case 14:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.PlayerOwnerName = value;
						}
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Events.CatacombInfo(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Catacombs.CCatacombObjectPointer instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Catacombs.CCatacombObjectPointer)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Catacombs.CCatacombObjectPointer), instance.GetType());
		{
			global::TheHoldCommon.Catacombs.ECatacombObjectType value = instance.ObjType;
			if (value != global::TheHoldCommon.Catacombs.ECatacombObjectType.AlchemyLab)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 6) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			long value = instance.Id;
			if (value != 0L)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt64(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Catacombs.CCatacombObjectPointer Read(global::TheHoldCommon.Catacombs.CCatacombObjectPointer instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CCatacombObjectPointer(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 6) instance.ObjType = (global::TheHoldCommon.Catacombs.ECatacombObjectType)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Catacombs.ECatacombObjectType), value);
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CCatacombObjectPointer(), reader);
						instance.Id = reader.ReadInt64();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CCatacombObjectPointer(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CCatacombObjectPointer(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PvP.PvPPlayer instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PvP.PvPPlayer)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.PvPPlayer), instance.GetType());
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
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt64(value, writer);
			}
		}
		{
			float value = instance.Rate;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			int value = instance.Level;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.League;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			long value = instance.Position;
			if (value != 0L)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt64(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.PvP.PvPPlayer Read(global::TheHoldCommon.PvP.PvPPlayer instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.PvPPlayer(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.PvPPlayer(), reader);
						instance.Id = reader.ReadInt64();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.PvPPlayer(), reader);
						instance.Rate = reader.ReadSingle();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.PvPPlayer(), reader);
						instance.Level = reader.ReadInt32();
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.PvPPlayer(), reader);
						instance.League = reader.ReadInt32();
						break;
					}
				case 6:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.PvPPlayer(), reader);
						instance.Position = reader.ReadInt64();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.PvPPlayer(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.PvPPlayer(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PvP.BattleResult instance, ProtoWriter writer)
	{
		{
			float value = instance.AttackerRate;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			float value = instance.DefenderRate;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			global::TheHoldCommon.Support.CLoot value = instance.Robbered;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			bool value = instance.RobbedChest;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			bool value = instance.KillAllMonsters;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			System.DateTime value = instance.StartTime;
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			BclHelpers.WriteDateTime(value, writer);
		}
		{
			System.DateTime value = instance.EndTime;
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			BclHelpers.WriteDateTime(value, writer);
		}
		{
			global::TheHoldCommon.PvP.EBattleType value = instance.BattleType;
			if (value != global::TheHoldCommon.PvP.EBattleType.PvP)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 3) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			bool value = instance.MapCloseQuestComplete;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			bool value = instance.MapCloseQuestPresent;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.PvP.BattleResult Read(global::TheHoldCommon.PvP.BattleResult instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						instance.AttackerRate = reader.ReadSingle();
						break;
					}
				case 2:
					{
						instance.DefenderRate = reader.ReadSingle();
						break;
					}
				case 3:
					{
						global::TheHoldCommon.Support.CLoot value = instance.Robbered;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.Robbered = value;
						}
						break;
					}
				case 4:
					{
						instance.RobbedChest = reader.ReadBoolean();
						break;
					}
				case 5:
					{
						instance.KillAllMonsters = reader.ReadBoolean();
						break;
					}
				case 6:
					{
						instance.StartTime = BclHelpers.ReadDateTime(reader);
						break;
					}
				case 7:
					{
						instance.EndTime = BclHelpers.ReadDateTime(reader);
						break;
					}
				case 9:
					{
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 3) instance.BattleType = (global::TheHoldCommon.PvP.EBattleType)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.PvP.EBattleType), value);
						break;
					}
				case 10:
					{
						instance.MapCloseQuestComplete = reader.ReadBoolean();
						break;
					}
				case 11:
					{
						instance.MapCloseQuestPresent = reader.ReadBoolean();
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

	private static void Write(global::TheHoldCommon.PvP.DefCatacomb instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PvP.DefCatacomb)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.DefCatacomb), instance.GetType());
		{
			string value = instance.Login;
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
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt64(value, writer);
			}
		}
		{
			global::TheHoldCommon.Support.CFunds value = instance.Loot;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			float value = instance.WinRateAddition;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.PvP.DefCatacomb Read(global::TheHoldCommon.PvP.DefCatacomb instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.DefCatacomb(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Login = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.DefCatacomb(), reader);
						instance.Id = reader.ReadInt64();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.DefCatacomb(), reader);
						global::TheHoldCommon.Support.CFunds value = instance.Loot;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.Loot = value;
						}
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.DefCatacomb(), reader);
						instance.WinRateAddition = reader.ReadSingle();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.DefCatacomb(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.DefCatacomb(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PvP.CBattleReport instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PvP.CBattleReport)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.CBattleReport), instance.GetType());
		{
			global::TheHoldCommon.PvP.PvPPlayer value = instance.Competitor;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::TheHoldCommon.PvP.BattleResult value = instance.Result;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	private static global::TheHoldCommon.PvP.CBattleReport Read(global::TheHoldCommon.PvP.CBattleReport instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.CBattleReport(), reader);
						global::TheHoldCommon.PvP.PvPPlayer value = instance.Competitor;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.Competitor = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.CBattleReport(), reader);
						global::TheHoldCommon.PvP.BattleResult value = instance.Result;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.Result = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.CBattleReport(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.CBattleReport(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PvP.CBattleLog instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PvP.CBattleLog)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.CBattleLog), instance.GetType());
		{
			long value = instance.Id;
			if (value != 0L)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt64(value, writer);
			}
		}
		{
			System.DateTime value = instance.Date;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			BclHelpers.WriteDateTime(value, writer);
		}
		{
			global::TheHoldCommon.PvP.CBattleReport value = instance.Report;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			bool value = instance.Revenged;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			bool value = instance.BattleRecordPresent;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.PvP.CBattleLog Read(global::TheHoldCommon.PvP.CBattleLog instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.CBattleLog(), reader);
						instance.Id = reader.ReadInt64();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.CBattleLog(), reader);
						instance.Date = BclHelpers.ReadDateTime(reader);
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.CBattleLog(), reader);
						global::TheHoldCommon.PvP.CBattleReport value = instance.Report;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.Report = value;
						}
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.CBattleLog(), reader);
						instance.Revenged = reader.ReadBoolean();
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.CBattleLog(), reader);
						instance.BattleRecordPresent = reader.ReadBoolean();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.CBattleLog(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.PvP.CBattleLog(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.PvP.CLeagueDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.PvP.CLeagueDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.CLeagueDescr), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			int value = instance.UpRate;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			global::TheHoldCommon.Support.IntPair[] value = instance.CrystalRewards;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Support.IntPair item = value[i];
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		{
			int value = instance.Size;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.UpCount;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Buffs.CPotionDescr Read(global::TheHoldCommon.Buffs.CPotionDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescr(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescr(), reader);
						instance.Cooldown = reader.ReadInt32();
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescr(), reader);
						instance.MinLevel = reader.ReadByte();
						break;
					}
				case 6:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescr(), reader);
						instance.Group = reader.ReadInt32();
						break;
					}
				case 7:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescr(), reader);
						global::TheHoldCommon.Buffs.CPotionAction[] value = instance.Actions;
						List<global::TheHoldCommon.Buffs.CPotionAction> items = new List<global::TheHoldCommon.Buffs.CPotionAction>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Buffs.CPotionAction item = Read((global::TheHoldCommon.Buffs.CPotionAction)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Buffs.CPotionAction[] merged = new global::TheHoldCommon.Buffs.CPotionAction[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Actions = merged;
						break;
					}
				case 8:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescr(), reader);
						string[] value = instance.Buffs;
						List<string> items = new List<string>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							items.Add(reader.ReadString());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						string[] merged = new string[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Buffs = merged;
						break;
					}
				case 9:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescr(), reader);
						string[] value = instance.AoTs;
						List<string> items = new List<string>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							items.Add(reader.ReadString());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						string[] merged = new string[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.AoTs = merged;
						break;
					}
				case 10:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescr(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 25) instance.IconType = (global::TheHoldCommon.Buffs.EPotionIconTypes)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Buffs.EPotionIconTypes), value);
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Buffs.CPotionDescrs instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Buffs.CPotionDescrs)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Buffs.CPotionDescrs), instance.GetType());
		{
			global::TheHoldCommon.Buffs.CPotionDescr[] value = instance.Descrs;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Buffs.CPotionDescr item = value[i];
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

	private static global::TheHoldCommon.Buffs.CPotionDescrs Read(global::TheHoldCommon.Buffs.CPotionDescrs instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescrs(), reader);
						global::TheHoldCommon.Buffs.CPotionDescr[] value = instance.Descrs;
						List<global::TheHoldCommon.Buffs.CPotionDescr> items = new List<global::TheHoldCommon.Buffs.CPotionDescr>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Buffs.CPotionDescr item = Read((global::TheHoldCommon.Buffs.CPotionDescr)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Buffs.CPotionDescr[] merged = new global::TheHoldCommon.Buffs.CPotionDescr[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Descrs = merged;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescrs(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionDescrs(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Buffs.CBattlePotion instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Buffs.CBattlePotion)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Buffs.CBattlePotion), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			System.DateTime value = instance.LastUse;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			BclHelpers.WriteDateTime(value, writer);
		}
	}

	private static global::TheHoldCommon.Buffs.CBattlePotion Read(global::TheHoldCommon.Buffs.CBattlePotion instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBattlePotion(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBattlePotion(), reader);
						instance.LastUse = BclHelpers.ReadDateTime(reader);
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBattlePotion(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBattlePotion(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Buffs.CBattlePotions instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Buffs.CBattlePotions)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Buffs.CBattlePotions), instance.GetType());
		{
			List<global::TheHoldCommon.Buffs.CBattlePotion> value = instance.Potions;
			if (value != null)
			{
				for (int i = 0; i < value.Count; ++i)
				{
					global::TheHoldCommon.Buffs.CBattlePotion item = value[i];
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

	private static global::TheHoldCommon.Buffs.CBattlePotions Read(global::TheHoldCommon.Buffs.CBattlePotions instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBattlePotions(), reader);
						List<global::TheHoldCommon.Buffs.CBattlePotion> value = instance.Potions;
						List<global::TheHoldCommon.Buffs.CBattlePotion> list = value;
						if (list == null) list = new List<global::TheHoldCommon.Buffs.CBattlePotion>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Buffs.CBattlePotion item = Read((global::TheHoldCommon.Buffs.CBattlePotion)null, reader);
							ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						if (value != list) instance.Potions = list;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBattlePotions(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBattlePotions(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Buffs.CTemporaryDescr instance, ProtoWriter writer)
	{
		if (instance is global::TheHoldCommon.Buffs.CBuffDescr)
		{
			ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write((global::TheHoldCommon.Buffs.CBuffDescr)instance, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		else if (instance is global::TheHoldCommon.Buffs.CAoTDescr)
		{
			ProtoWriter.WriteFieldHeader(200, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write((global::TheHoldCommon.Buffs.CAoTDescr)instance, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		else if (instance.GetType() != typeof(global::TheHoldCommon.Buffs.CTemporaryDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Buffs.CTemporaryDescr), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			global::TheHoldCommon.Buffs.ETemporaryStack value = instance.StackType;
			if (value != global::TheHoldCommon.Buffs.ETemporaryStack.NonStackable)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 2) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			float value = instance.LifeTime;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Buffs.CTemporaryDescr Read(global::TheHoldCommon.Buffs.CTemporaryDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ThrowCannotCreateInstance(typeof(global::TheHoldCommon.Buffs.CTemporaryDescr));
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ThrowCannotCreateInstance(typeof(global::TheHoldCommon.Buffs.CTemporaryDescr));
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 2) instance.StackType = (global::TheHoldCommon.Buffs.ETemporaryStack)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Buffs.ETemporaryStack), value);
						break;
					}
				case 3:
					{
						if (instance == null) ThrowCannotCreateInstance(typeof(global::TheHoldCommon.Buffs.CTemporaryDescr));
						instance.LifeTime = reader.ReadSingle();
						break;
					}
				case 100:
					{
						if (instance != null && !(instance is global::TheHoldCommon.Buffs.CBuffDescr))
						{
							global::TheHoldCommon.Buffs.CBuffDescr created = new global::TheHoldCommon.Buffs.CBuffDescr();
							ProtoReader.NoteObject(created, reader);
							instance = (global::TheHoldCommon.Buffs.CTemporaryDescr)ProtoReader.Merge(reader, instance, created);
						}
						SubItemToken token = ProtoReader.StartSubItem(reader);
						instance = Read((global::TheHoldCommon.Buffs.CBuffDescr)instance, reader);
						ProtoReader.EndSubItem(token, reader);
						break;
					}
				case 200:
					{
						if (instance != null && !(instance is global::TheHoldCommon.Buffs.CAoTDescr))
						{
							global::TheHoldCommon.Buffs.CAoTDescr created = new global::TheHoldCommon.Buffs.CAoTDescr();
							ProtoReader.NoteObject(created, reader);
							instance = (global::TheHoldCommon.Buffs.CTemporaryDescr)ProtoReader.Merge(reader, instance, created);
						}
						SubItemToken token = ProtoReader.StartSubItem(reader);
						instance = Read((global::TheHoldCommon.Buffs.CAoTDescr)instance, reader);
						ProtoReader.EndSubItem(token, reader);
						break;
					}
				default:
					{
						if (instance == null) ThrowCannotCreateInstance(typeof(global::TheHoldCommon.Buffs.CTemporaryDescr));
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ThrowCannotCreateInstance(typeof(global::TheHoldCommon.Buffs.CTemporaryDescr));
		return instance;
	}

	private static void Write(global::TheHoldCommon.Buffs.CBuffDescrs instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Buffs.CBuffDescrs)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Buffs.CBuffDescrs), instance.GetType());
		{
			global::TheHoldCommon.Buffs.CBuffDescr[] value = instance.Descrs;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Buffs.CBuffDescr item = value[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write((global::TheHoldCommon.Buffs.CTemporaryDescr)item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static global::TheHoldCommon.Buffs.CBuffDescrs Read(global::TheHoldCommon.Buffs.CBuffDescrs instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBuffDescrs(), reader);
						global::TheHoldCommon.Buffs.CBuffDescr[] value = instance.Descrs;
						List<global::TheHoldCommon.Buffs.CBuffDescr> items = new List<global::TheHoldCommon.Buffs.CBuffDescr>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Buffs.CBuffDescr item = (global::TheHoldCommon.Buffs.CBuffDescr)Read((global::TheHoldCommon.Buffs.CTemporaryDescr)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Buffs.CBuffDescr[] merged = new global::TheHoldCommon.Buffs.CBuffDescr[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Descrs = merged;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBuffDescrs(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CBuffDescrs(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Buffs.CAoTDescrs instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Buffs.CAoTDescrs)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Buffs.CAoTDescrs), instance.GetType());
		{
			global::TheHoldCommon.Buffs.CAoTDescr[] value = instance.Descrs;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Buffs.CAoTDescr item = value[i];
					if (item != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write((global::TheHoldCommon.Buffs.CTemporaryDescr)item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	private static global::TheHoldCommon.Buffs.CAoTDescrs Read(global::TheHoldCommon.Buffs.CAoTDescrs instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CAoTDescrs(), reader);
						global::TheHoldCommon.Buffs.CAoTDescr[] value = instance.Descrs;
						List<global::TheHoldCommon.Buffs.CAoTDescr> items = new List<global::TheHoldCommon.Buffs.CAoTDescr>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Buffs.CAoTDescr item = (global::TheHoldCommon.Buffs.CAoTDescr)Read((global::TheHoldCommon.Buffs.CTemporaryDescr)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Buffs.CAoTDescr[] merged = new global::TheHoldCommon.Buffs.CAoTDescr[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Descrs = merged;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CAoTDescrs(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CAoTDescrs(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Buffs.CTemporaryState instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Buffs.CTemporaryState)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Buffs.CTemporaryState), instance.GetType());
		{
			ulong value = instance.Id;
			if (value != 0UL)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(value, writer);
			}
		}
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			System.DateTime value = instance.Start;
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			BclHelpers.WriteDateTime(value, writer);
		}
		{
			global::TheHoldCommon.Buffs.ETemporaryType value = instance.TemporaryType;
			if (value != global::TheHoldCommon.Buffs.ETemporaryType.Buff)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 1) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
	}

	private static global::TheHoldCommon.Buffs.CTemporaryState Read(global::TheHoldCommon.Buffs.CTemporaryState instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CTemporaryState(), reader);
						instance.Id = reader.ReadUInt64();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CTemporaryState(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CTemporaryState(), reader);
						instance.Start = BclHelpers.ReadDateTime(reader);
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CTemporaryState(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 1) instance.TemporaryType = (global::TheHoldCommon.Buffs.ETemporaryType)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Buffs.ETemporaryType), value);
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CTemporaryState(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CTemporaryState(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Buffs.CTemporaryStates instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Buffs.CTemporaryStates)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Buffs.CTemporaryStates), instance.GetType());
		{
			global::TheHoldCommon.Damage.DamageSubject value = instance.Subject;
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			global::TheHoldCommon.Buffs.CTemporaryState[] value = instance.States;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Buffs.CTemporaryState item = value[i];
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
	}

	private static global::TheHoldCommon.Buffs.CTemporaryStates Read(global::TheHoldCommon.Buffs.CTemporaryStates instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CTemporaryStates(), reader);
						global::TheHoldCommon.Damage.DamageSubject value = instance.Subject;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.Subject = value;
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CTemporaryStates(), reader);
						global::TheHoldCommon.Buffs.CTemporaryState[] value = instance.States;
						List<global::TheHoldCommon.Buffs.CTemporaryState> items = new List<global::TheHoldCommon.Buffs.CTemporaryState>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Buffs.CTemporaryState item = Read((global::TheHoldCommon.Buffs.CTemporaryState)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Buffs.CTemporaryState[] merged = new global::TheHoldCommon.Buffs.CTemporaryState[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.States = merged;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CTemporaryStates(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CTemporaryStates(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Buffs.CPotionAction instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Buffs.CPotionAction)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Buffs.CPotionAction), instance.GetType());
		{
			global::TheHoldCommon.Buffs.EPotionActionTypes value = instance.PotionActionType;
			if (value != global::TheHoldCommon.Buffs.EPotionActionTypes.None)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 2) ProtoWriter.WriteInt32((int)value, writer);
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

	private static global::TheHoldCommon.Buffs.CPotionAction Read(global::TheHoldCommon.Buffs.CPotionAction instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionAction(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 2) instance.PotionActionType = (global::TheHoldCommon.Buffs.EPotionActionTypes)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Buffs.EPotionActionTypes), value);
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionAction(), reader);
						global::TheHoldCommon.Support.CPercentValue value = instance.Value;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.Value = value;
						}
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionAction(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Buffs.CPotionAction(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Apple.CAppleBuyingAnswer instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Apple.CAppleBuyingAnswer)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Apple.CAppleBuyingAnswer), instance.GetType());
	}

	private static global::TheHoldCommon.Apple.CAppleBuyingAnswer Read(global::TheHoldCommon.Apple.CAppleBuyingAnswer instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Apple.CAppleBuyingAnswer(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Apple.CAppleBuyingAnswer(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Achievments.CAchievStep instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Achievments.CAchievStep)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Achievments.CAchievStep), instance.GetType());
		{
			float value = instance.Count;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			int value = instance.RewardExp;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.RewardGold;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.RewardCrystal;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Achievments.CAchievStep Read(global::TheHoldCommon.Achievments.CAchievStep instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievStep(), reader);
						instance.Count = reader.ReadSingle();
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievStep(), reader);
						instance.RewardExp = reader.ReadInt32();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievStep(), reader);
						instance.RewardGold = reader.ReadInt32();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievStep(), reader);
						instance.RewardCrystal = reader.ReadInt32();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievStep(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievStep(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Achievments.CAchievDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Achievments.CAchievDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Achievments.CAchievDescr), instance.GetType());
		{
			global::TheHoldCommon.Achievments.EAchievType value = instance.AchievType;
			if (value != global::TheHoldCommon.Achievments.EAchievType.ChestUpgarde)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 11) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			global::TheHoldCommon.Achievments.CAchievStep[] value = instance.Steps;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Achievments.CAchievStep item = value[i];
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
	}

	private static global::TheHoldCommon.Achievments.CAchievDescr Read(global::TheHoldCommon.Achievments.CAchievDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievDescr(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 11) instance.AchievType = (global::TheHoldCommon.Achievments.EAchievType)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Achievments.EAchievType), value);
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievDescr(), reader);
						global::TheHoldCommon.Achievments.CAchievStep[] value = instance.Steps;
						List<global::TheHoldCommon.Achievments.CAchievStep> items = new List<global::TheHoldCommon.Achievments.CAchievStep>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Achievments.CAchievStep item = Read((global::TheHoldCommon.Achievments.CAchievStep)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Achievments.CAchievStep[] merged = new global::TheHoldCommon.Achievments.CAchievStep[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Steps = merged;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Achievments.CAchievDescrs instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Achievments.CAchievDescrs)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Achievments.CAchievDescrs), instance.GetType());
		{
			global::TheHoldCommon.Achievments.CAchievDescr[] value = instance.Achievs;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Achievments.CAchievDescr item = value[i];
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

	private static global::TheHoldCommon.Achievments.CAchievDescrs Read(global::TheHoldCommon.Achievments.CAchievDescrs instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievDescrs(), reader);
						global::TheHoldCommon.Achievments.CAchievDescr[] value = instance.Achievs;
						List<global::TheHoldCommon.Achievments.CAchievDescr> items = new List<global::TheHoldCommon.Achievments.CAchievDescr>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Achievments.CAchievDescr item = Read((global::TheHoldCommon.Achievments.CAchievDescr)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Achievments.CAchievDescr[] merged = new global::TheHoldCommon.Achievments.CAchievDescr[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Achievs = merged;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievDescrs(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievDescrs(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Achievments.CAchievState instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Achievments.CAchievState)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Achievments.CAchievState), instance.GetType());
		{
			global::TheHoldCommon.Achievments.EAchievType value = instance.AchievType;
			if (value != global::TheHoldCommon.Achievments.EAchievType.ChestUpgarde)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 11) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			byte value = instance.CompleteCount;
			if (value != default(byte))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteByte(value, writer);
			}
		}
		{
			byte value = instance.RewardCount;
			if (value != default(byte))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteByte(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Achievments.CAchievState Read(global::TheHoldCommon.Achievments.CAchievState instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievState(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 11) instance.AchievType = (global::TheHoldCommon.Achievments.EAchievType)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Achievments.EAchievType), value);
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievState(), reader);
						instance.CompleteCount = reader.ReadByte();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievState(), reader);
						instance.RewardCount = reader.ReadByte();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievState(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievState(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Achievments.CAchievData instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Achievments.CAchievData)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Achievments.CAchievData), instance.GetType());
		{
			List<global::TheHoldCommon.Achievments.CAchievState> value = instance.States;
			if (value != null)
			{
				for (int i = 0; i < value.Count; ++i)
				{
					global::TheHoldCommon.Achievments.CAchievState item = value[i];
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

	private static global::TheHoldCommon.Achievments.CAchievData Read(global::TheHoldCommon.Achievments.CAchievData instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievData(), reader);
						List<global::TheHoldCommon.Achievments.CAchievState> value = instance.States;
						List<global::TheHoldCommon.Achievments.CAchievState> list = value;
						if (list == null) list = new List<global::TheHoldCommon.Achievments.CAchievState>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Achievments.CAchievState item = Read((global::TheHoldCommon.Achievments.CAchievState)null, reader);
							ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						if (value != list) instance.States = list;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievData(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievData(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Achievments.CAchievRewardAnswer instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Achievments.CAchievRewardAnswer)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Achievments.CAchievRewardAnswer), instance.GetType());
		{
			global::TheHoldCommon.Achievments.CAchievData value = instance.CurrentAchievs;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::TheHoldCommon.Support.CFunds value = instance.Reward;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	private static global::TheHoldCommon.Achievments.CAchievRewardAnswer Read(global::TheHoldCommon.Achievments.CAchievRewardAnswer instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievRewardAnswer(), reader);
						global::TheHoldCommon.Achievments.CAchievData value = instance.CurrentAchievs;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.CurrentAchievs = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievRewardAnswer(), reader);
						global::TheHoldCommon.Support.CFunds value = instance.Reward;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.Reward = value;
						}
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievRewardAnswer(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Achievments.CAchievRewardAnswer(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr instance, ProtoWriter writer)
	{
		if (instance is global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay)
		{
			ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write((global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay)instance, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		else if (instance is global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage)
		{
			ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write((global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage)instance, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		else if (instance is global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject)
		{
			ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write((global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject)instance, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		else if (instance.GetType() != typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			string value = instance.Effect;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			string value = instance.NextPhase;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr Read(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ThrowCannotCreateInstance(typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr));
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ThrowCannotCreateInstance(typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr));
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Effect = value;
						}
						break;
					}
				case 3:
					{
						if (instance == null) ThrowCannotCreateInstance(typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr));
						string value = reader.ReadString();
						if (value != null)
						{
							instance.NextPhase = value;
						}
						break;
					}
				case 100:
					{
						if (instance != null && !(instance is global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay))
						{
							global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay created = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay();
							ProtoReader.NoteObject(created, reader);
							instance = (global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr)ProtoReader.Merge(reader, instance, created);
						}
						SubItemToken token = ProtoReader.StartSubItem(reader);
						instance = Read((global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay)instance, reader);
						ProtoReader.EndSubItem(token, reader);
						break;
					}
				case 101:
					{
						if (instance != null && !(instance is global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage))
						{
							global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage created = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage();
							ProtoReader.NoteObject(created, reader);
							instance = (global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr)ProtoReader.Merge(reader, instance, created);
						}
						SubItemToken token = ProtoReader.StartSubItem(reader);
						instance = Read((global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage)instance, reader);
						ProtoReader.EndSubItem(token, reader);
						break;
					}
				case 102:
					{
						if (instance != null && !(instance is global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject))
						{
							global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject created = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject();
							ProtoReader.NoteObject(created, reader);
							instance = (global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr)ProtoReader.Merge(reader, instance, created);
						}
						SubItemToken token = ProtoReader.StartSubItem(reader);
						instance = Read((global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject)instance, reader);
						ProtoReader.EndSubItem(token, reader);
						break;
					}
				default:
					{
						if (instance == null) ThrowCannotCreateInstance(typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr));
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ThrowCannotCreateInstance(typeof(global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr));
		return instance;
	}

	private static void Write(global::TheHoldCommon.MagicSpells.CMagicSpellDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.MagicSpells.CMagicSpellDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.MagicSpells.CMagicSpellDescr), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr[] value = instance.Phases;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr item = value[i];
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
			float value = instance.Cooldown;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			int value = instance.Stamina;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.MagicSpells.CMagicSpellDescr Read(global::TheHoldCommon.MagicSpells.CMagicSpellDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellDescr(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellDescr(), reader);
						global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr[] value = instance.Phases;
						List<global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr> items = new List<global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr item = Read((global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr[] merged = new global::TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Phases = merged;
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellDescr(), reader);
						instance.Cooldown = reader.ReadSingle();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellDescr(), reader);
						instance.Stamina = reader.ReadInt32();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.MagicSpells.CMagicSpellDescrs instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.MagicSpells.CMagicSpellDescrs)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.MagicSpells.CMagicSpellDescrs), instance.GetType());
		{
			global::TheHoldCommon.MagicSpells.CMagicSpellDescr[] value = instance.Spells;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.MagicSpells.CMagicSpellDescr item = value[i];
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

	private static global::TheHoldCommon.MagicSpells.CMagicSpellDescrs Read(global::TheHoldCommon.MagicSpells.CMagicSpellDescrs instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellDescrs(), reader);
						global::TheHoldCommon.MagicSpells.CMagicSpellDescr[] value = instance.Spells;
						List<global::TheHoldCommon.MagicSpells.CMagicSpellDescr> items = new List<global::TheHoldCommon.MagicSpells.CMagicSpellDescr>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.MagicSpells.CMagicSpellDescr item = Read((global::TheHoldCommon.MagicSpells.CMagicSpellDescr)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.MagicSpells.CMagicSpellDescr[] merged = new global::TheHoldCommon.MagicSpells.CMagicSpellDescr[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Spells = merged;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellDescrs(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.MagicSpells.CMagicSpellDescrs(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Damage.CMagicSensitivity instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Damage.CMagicSensitivity)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Damage.CMagicSensitivity), instance.GetType());
		{
			global::TheHoldCommon.Damage.EMagicType value = instance.Magic;
			if (value != global::TheHoldCommon.Damage.EMagicType.None)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 3) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		{
			global::TheHoldCommon.Damage.EMagicSensitivity value = instance.Sensitivity;
			if (value != global::TheHoldCommon.Damage.EMagicSensitivity.Normal)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				if ((int)value >= 0 && (int)value <= 2) ProtoWriter.WriteInt32((int)value, writer);
				else ProtoWriter.ThrowEnumException(writer, value);
			}
		}
	}

	private static global::TheHoldCommon.Damage.CMagicSensitivity Read(global::TheHoldCommon.Damage.CMagicSensitivity instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CMagicSensitivity(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 3) instance.Magic = (global::TheHoldCommon.Damage.EMagicType)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Damage.EMagicType), value);
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CMagicSensitivity(), reader);
						int value = reader.ReadInt32();
						if (value >= 0 && value <= 2) instance.Sensitivity = (global::TheHoldCommon.Damage.EMagicSensitivity)value;
						else reader.ThrowEnumException(typeof(global::TheHoldCommon.Damage.EMagicSensitivity), value);
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CMagicSensitivity(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CMagicSensitivity(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Damage.CMagicSensitivityTable instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Damage.CMagicSensitivityTable)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Damage.CMagicSensitivityTable), instance.GetType());
		{
			global::TheHoldCommon.Damage.CMagicSensitivity[] value = instance.Table;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Damage.CMagicSensitivity item = value[i];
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

	private static global::TheHoldCommon.Damage.CMagicSensitivityTable Read(global::TheHoldCommon.Damage.CMagicSensitivityTable instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CMagicSensitivityTable(), reader);
						global::TheHoldCommon.Damage.CMagicSensitivity[] value = instance.Table;
						List<global::TheHoldCommon.Damage.CMagicSensitivity> items = new List<global::TheHoldCommon.Damage.CMagicSensitivity>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Damage.CMagicSensitivity item = Read((global::TheHoldCommon.Damage.CMagicSensitivity)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Damage.CMagicSensitivity[] merged = new global::TheHoldCommon.Damage.CMagicSensitivity[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Table = merged;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CMagicSensitivityTable(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Damage.CMagicSensitivityTable(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			string value = instance.MagicSpell;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			int value = instance.LifeTime;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Health;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr Read(global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.MagicSpell = value;
						}
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr(), reader);
						instance.LifeTime = reader.ReadInt32();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr(), reader);
						instance.Health = reader.ReadInt32();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescrs instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescrs)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescrs), instance.GetType());
		{
			global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr[] value = instance.Entities;
			if (value != null)
			{
				for (int i = 0; i < value.Length; ++i)
				{
					global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr item = value[i];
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

	private static global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescrs Read(global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescrs instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescrs(), reader);
						global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr[] value = instance.Entities;
						List<global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr> items = new List<global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr>();
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr item = Read((global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr)null, reader);
							ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						int len = value == null ? 0 : value.Length;
						global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr[] merged = new global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescr[len + items.Count];
						if (len != 0) value.CopyTo(merged, 0);
						items.CopyTo(merged, len);
						instance.Entities = merged;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescrs(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLocalCatacombEntityDescrs(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Catacombs.CLCEntityState instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Catacombs.CLCEntityState)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Catacombs.CLCEntityState), instance.GetType());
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
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt64(value, writer);
			}
		}
		{
			global::TheHoldCommon.Damage.DamageSubject value = instance.Parent;
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			int value = instance.Damage;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			int value = instance.Level;
			if (value != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		{
			bool value = instance.Dissapointed;
			if (value)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
	}

	private static global::TheHoldCommon.Catacombs.CLCEntityState Read(global::TheHoldCommon.Catacombs.CLCEntityState instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityState(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityState(), reader);
						instance.Id = reader.ReadInt64();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityState(), reader);
						global::TheHoldCommon.Damage.DamageSubject value = instance.Parent;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.Parent = value;
						break;
					}
				case 4:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityState(), reader);
						instance.Damage = reader.ReadInt32();
						break;
					}
				case 5:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityState(), reader);
						instance.Level = reader.ReadInt32();
						break;
					}
				case 6:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityState(), reader);
						instance.Dissapointed = reader.ReadBoolean();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityState(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityState(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Catacombs.CLCEntityCreateInfo instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Catacombs.CLCEntityCreateInfo)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Catacombs.CLCEntityCreateInfo), instance.GetType());
		{
			global::TheHoldCommon.Damage.CSpellPair value = instance.SpellPair;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			global::TheHoldCommon.Damage.DamageSubject value = instance.Parent;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	private static global::TheHoldCommon.Catacombs.CLCEntityCreateInfo Read(global::TheHoldCommon.Catacombs.CLCEntityCreateInfo instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityCreateInfo(), reader);
						global::TheHoldCommon.Damage.CSpellPair value = instance.SpellPair;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						if (value != null)
						{
							instance.SpellPair = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityCreateInfo(), reader);
						global::TheHoldCommon.Damage.DamageSubject value = instance.Parent;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.Parent = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityCreateInfo(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityCreateInfo(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Catacombs.CLCEntityPoisonExplosionInfo instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Catacombs.CLCEntityPoisonExplosionInfo)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Catacombs.CLCEntityPoisonExplosionInfo), instance.GetType());
		{
			global::TheHoldCommon.Damage.DamageSubject value = instance.Parent;
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	private static global::TheHoldCommon.Catacombs.CLCEntityPoisonExplosionInfo Read(global::TheHoldCommon.Catacombs.CLCEntityPoisonExplosionInfo instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityPoisonExplosionInfo(), reader);
						global::TheHoldCommon.Damage.DamageSubject value = instance.Parent;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						value = Read(value, reader);
						ProtoReader.EndSubItem(token, reader);
						instance.Parent = value;
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityPoisonExplosionInfo(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Catacombs.CLCEntityPoisonExplosionInfo(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Support.CNameCountPair<int> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CNameCountPair<int>)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CNameCountPair<int>), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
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

	private static global::TheHoldCommon.Support.CNameCountPair<int> Read(global::TheHoldCommon.Support.CNameCountPair<int> instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNameCountPair<int>(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNameCountPair<int>(), reader);
						instance.Count = reader.ReadInt32();
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNameCountPair<int>(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNameCountPair<int>(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Support.CNameCountPair<System.DateTime> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CNameCountPair<System.DateTime>)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CNameCountPair<System.DateTime>), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			System.DateTime value = instance.Count;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			BclHelpers.WriteDateTime(value, writer);
		}
	}

	private static global::TheHoldCommon.Support.CNameCountPair<System.DateTime> Read(global::TheHoldCommon.Support.CNameCountPair<System.DateTime> instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNameCountPair<System.DateTime>(), reader);
						string value = reader.ReadString();
						if (value != null)
						{
							instance.Name = value;
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNameCountPair<System.DateTime>(), reader);
						instance.Count = BclHelpers.ReadDateTime(reader);
						break;
					}
				default:
					{
						if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNameCountPair<System.DateTime>(), reader);
						reader.SkipField();
						break;
					}
			}
		if (instance == null) ProtoReader.NoteObject(instance = new global::TheHoldCommon.Support.CNameCountPair<System.DateTime>(), reader);
		return instance;
	}

	private static void Write(global::TheHoldCommon.Support.CNameCountPair<float> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::TheHoldCommon.Support.CNameCountPair<float>)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.CNameCountPair<float>), instance.GetType());
		{
			string value = instance.Name;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			float value = instance.Count;
			if (value != default(float))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(value, writer);
			}
		}
	}

	private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>
	{
		{ typeof(TheHoldCommon.Support.CNamedCounters), 0 },
		{ typeof(TheHoldCommon.Support.CNamedDateTimes), 1 },
		{ typeof(TheHoldCommon.Support.CNamedFloats), 2 },
		{ typeof(TheHoldCommon.Buffs.CBuffDescr), 136 },
		{ typeof(TheHoldCommon.Buffs.CAoTDescr), 136 },
		{ typeof(TheHoldCommon.Messages.CMessageCatacombProcessComplete), 157 },
		{ typeof(TheHoldCommon.Messages.CMessageDefenceResult), 157 },
		{ typeof(TheHoldCommon.Messages.CMessageSystemMessage), 157 },
		{ typeof(TheHoldCommon.Messages.CMessagePlayerMessage), 157 },
		{ typeof(TheHoldCommon.Messages.CMessageCatacombObjectSetted), 157 },
		{ typeof(TheHoldCommon.Messages.CMessageAlchemyResult), 157 },
		{ typeof(TheHoldCommon.Messages.CMessagePlayerLevelUp), 157 },
		{ typeof(TheHoldCommon.Messages.CMessageLeaderboardsInactivity), 157 },
		{ typeof(TheHoldCommon.Messages.CMessageLeaderboardsMovedDown), 157 },
		{ typeof(TheHoldCommon.Messages.CMessageLeaderboardsMovedUp), 157 },
		{ typeof(TheHoldCommon.Messages.CMessageLeaderboardsRewarded), 157 },
		{ typeof(TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay), 158 },
		{ typeof(TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage), 158 },
		{ typeof(TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject), 158 },
		{ typeof(TheHoldCommon.Support.IntPair), 19 },
		{ typeof(TheHoldCommon.Support.CLoot), 20 },
		{ typeof(TheHoldCommon.Support.CNamedPairs<System.Int32>), 21 },
		{ typeof(TheHoldCommon.Support.CNamedPairs<System.DateTime>), 22 },
		{ typeof(TheHoldCommon.Support.CNamedPairs<System.Single>), 23 },
		{ typeof(TheHoldCommon.OperationData.CChangeInternalCounter), 24 },
		{ typeof(TheHoldCommon.Support.CStringPair), 25 },
		{ typeof(TheHoldCommon.Support.CStringPairs), 26 },
		{ typeof(TheHoldCommon.Support.CPercentValue), 27 },
		{ typeof(TheHoldCommon.Support.CFund), 28 },
		{ typeof(TheHoldCommon.Support.CFundNames), 29 },
		{ typeof(TheHoldCommon.Support.CFunds), 30 },
		{ typeof(TheHoldCommon.Support.FundDef), 31 },
		{ typeof(TheHoldCommon.Support.FundsTable), 32 },
		{ typeof(TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheet), 33 },
		{ typeof(TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheet.Row), 34 },
		{ typeof(TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData), 35 },
		{ typeof(TheHoldCommon.OperationData.CheatAddFunds), 36 },
		{ typeof(TheHoldCommon.OperationData.ReqLoginData), 37 },
		{ typeof(TheHoldCommon.OperationData.CAccessDeniedInfo), 38 },
		{ typeof(TheHoldCommon.OperationData.AnswerLoginData), 39 },
		{ typeof(TheHoldCommon.OperationData.CAnswerNotLoginData), 40 },
		{ typeof(TheHoldCommon.OperationData.CLoginKey), 41 },
		{ typeof(TheHoldCommon.OperationData.ReqLoginData2), 42 },
		{ typeof(TheHoldCommon.OperationData.CPlayerLoadData), 43 },
		{ typeof(TheHoldCommon.Alchemy.AlchemyIncome), 44 },
		{ typeof(TheHoldCommon.Alchemy.AlchemyClientStaticData), 45 },
		{ typeof(TheHoldCommon.Alchemy.AlchemyRecipe), 46 },
		{ typeof(TheHoldCommon.Alchemy.AlchemyLabState), 47 },
		{ typeof(TheHoldCommon.Alchemy.AlchemyProcessResult), 48 },
		{ typeof(TheHoldCommon.Alchemy.CBuyingAlchemyAnswer), 49 },
		{ typeof(TheHoldCommon.Damage.DamageSubject), 50 },
		{ typeof(TheHoldCommon.Damage.DamageDestination), 51 },
		{ typeof(TheHoldCommon.Damage.DamagePack), 52 },
		{ typeof(TheHoldCommon.Damage.DamageState), 53 },
		{ typeof(TheHoldCommon.Damage.SpendStaminaOnHitAnswer), 54 },
		{ typeof(TheHoldCommon.Damage.CDeathLoot), 55 },
		{ typeof(TheHoldCommon.Damage.CSpellDamagePack), 56 },
		{ typeof(TheHoldCommon.Damage.CSpellPair), 57 },
		{ typeof(TheHoldCommon.Mine.MineUpgradeValue), 58 },
		{ typeof(TheHoldCommon.Mine.MineUpgradeDescr), 59 },
		{ typeof(TheHoldCommon.Mine.MineDescr), 60 },
		{ typeof(TheHoldCommon.Mine.MineState), 61 },
		{ typeof(TheHoldCommon.PlayerChest.PlayerChestUpgradeValue), 62 },
		{ typeof(TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr), 63 },
		{ typeof(TheHoldCommon.PlayerChest.PlayerChestDescr), 64 },
		{ typeof(TheHoldCommon.PlayerChest.PlayerChestState), 65 },
		{ typeof(TheHoldCommon.PlayerStats.EnergyContainer), 66 },
		{ typeof(TheHoldCommon.PlayerStats.CEnergyBuyingRequestData), 67 },
		{ typeof(TheHoldCommon.PlayerStats.StaminaContainer), 68 },
		{ typeof(TheHoldCommon.PlayerStats.PlayerStatValue), 69 },
		{ typeof(TheHoldCommon.PlayerStats.PlayerStatLevelValue), 70 },
		{ typeof(TheHoldCommon.PlayerStats.HitParams), 71 },
		{ typeof(TheHoldCommon.PlayerStats.PlayerStatsDescr), 72 },
		{ typeof(TheHoldCommon.OperationData.SetPlayerRunningAnswer), 73 },
		{ typeof(TheHoldCommon.ClothesDatas.ClothesSetDescr), 74 },
		{ typeof(TheHoldCommon.ClothesDatas.ClothesSetDescrs), 75 },
		{ typeof(TheHoldCommon.ClothesDatas.ClothesDescr), 76 },
		{ typeof(TheHoldCommon.ClothesDatas.ClothesDescrs), 77 },
		{ typeof(TheHoldCommon.Traps.TrapUpgradeDescr), 78 },
		{ typeof(TheHoldCommon.Traps.TrapDescr), 79 },
		{ typeof(TheHoldCommon.Traps.TrapClientStaticData), 80 },
		{ typeof(TheHoldCommon.Traps.CreateTrapInfo), 81 },
		{ typeof(TheHoldCommon.Traps.TrapState), 82 },
		{ typeof(TheHoldCommon.Traps.CBuyingUpgradeTrapAnswer), 83 },
		{ typeof(TheHoldCommon.Monsters.MonsterUpgradeDescr), 84 },
		{ typeof(TheHoldCommon.Monsters.MonsterDescr), 85 },
		{ typeof(TheHoldCommon.Monsters.DropItem), 86 },
		{ typeof(TheHoldCommon.Support.CDropGold), 87 },
		{ typeof(TheHoldCommon.Monsters.CreateMonsterInfo), 88 },
		{ typeof(TheHoldCommon.Monsters.MonsterStaticData), 89 },
		{ typeof(TheHoldCommon.Monsters.MonsterState), 90 },
		{ typeof(TheHoldCommon.StaticGameDatas.PlayerLevelTable), 91 },
		{ typeof(TheHoldCommon.StaticGameDatas.TimeSkipParams), 92 },
		{ typeof(TheHoldCommon.StaticGameDatas.StaticGameData), 93 },
		{ typeof(TheHoldCommon.StaticGameDatas.CPreparedStaticData), 94 },
		{ typeof(TheHoldCommon.StaticGameDatas.Localization), 95 },
		{ typeof(TheHoldCommon.StaticGameDatas.LocalizationPair), 96 },
		{ typeof(TheHoldCommon.StaticGameDatas.CRequestStaticDataParams), 97 },
		{ typeof(TheHoldCommon.OperationData.ClientErrorData), 98 },
		{ typeof(TheHoldCommon.Rooms.RoomCellCoord), 99 },
		{ typeof(TheHoldCommon.Rooms.RoomOpenValue), 100 },
		{ typeof(TheHoldCommon.Rooms.RoomOpenDescr), 101 },
		{ typeof(TheHoldCommon.Rooms.RoomOpenDescrs), 102 },
		{ typeof(TheHoldCommon.Catacombs.RoomDefenderDescr), 103 },
		{ typeof(TheHoldCommon.Catacombs.RoomDescr), 104 },
		{ typeof(TheHoldCommon.Rooms.RoomState), 105 },
		{ typeof(TheHoldCommon.Rooms.RoomPriceCalc), 106 },
		{ typeof(TheHoldCommon.Rooms.RoomOpenTimeCalc), 107 },
		{ typeof(TheHoldCommon.Rooms.CBuyingOpenRoomAnswer), 108 },
		{ typeof(TheHoldCommon.Events.CatacombAttackReward), 109 },
		{ typeof(TheHoldCommon.Catacombs.CatacombDescr), 110 },
		{ typeof(TheHoldCommon.Events.CatacombInfo), 111 },
		{ typeof(TheHoldCommon.Catacombs.CCatacombObjectPointer), 112 },
		{ typeof(TheHoldCommon.PvP.PvPPlayer), 113 },
		{ typeof(TheHoldCommon.PvP.BattleResult), 114 },
		{ typeof(TheHoldCommon.PvP.DefCatacomb), 115 },
		{ typeof(TheHoldCommon.PvP.CBattleReport), 116 },
		{ typeof(TheHoldCommon.PvP.CBattleLog), 117 },
		{ typeof(TheHoldCommon.PvP.CLeagueDescr), 118 },
		{ typeof(TheHoldCommon.PvP.CLeaderboardDescr), 119 },
		{ typeof(TheHoldCommon.PvP.CPvEBattleStar), 120 },
		{ typeof(TheHoldCommon.PvP.CBattleVideo), 121 },
		{ typeof(TheHoldCommon.PvP.CRequestBattleLogAnswer), 122 },
		{ typeof(TheHoldCommon.PvE.CFullPvEMapIndex), 123 },
		{ typeof(TheHoldCommon.Support.UnityPosition), 124 },
		{ typeof(TheHoldCommon.Support.UnityOrientation), 125 },
		{ typeof(TheHoldCommon.OperationData.ChangePosData), 126 },
		{ typeof(TheHoldCommon.ShopData.ShopItem), 127 },
		{ typeof(TheHoldCommon.ShopData.ShopDescr), 128 },
		{ typeof(TheHoldCommon.ShopData.ShopOrder), 129 },
		{ typeof(TheHoldCommon.Equipment.EquipRequest), 130 },
		{ typeof(TheHoldCommon.Equipment.EquipmentState), 131 },
		{ typeof(TheHoldCommon.Buffs.CPotionDescr), 132 },
		{ typeof(TheHoldCommon.Buffs.CPotionDescrs), 133 },
		{ typeof(TheHoldCommon.Buffs.CBattlePotion), 134 },
		{ typeof(TheHoldCommon.Buffs.CBattlePotions), 135 },
		{ typeof(TheHoldCommon.Buffs.CTemporaryDescr), 136 },
		{ typeof(TheHoldCommon.Buffs.CBuffDescrs), 137 },
		{ typeof(TheHoldCommon.Buffs.CAoTDescrs), 138 },
		{ typeof(TheHoldCommon.Buffs.CTemporaryState), 139 },
		{ typeof(TheHoldCommon.Buffs.CTemporaryStates), 140 },
		{ typeof(TheHoldCommon.Buffs.CPotionAction), 141 },
		{ typeof(TheHoldCommon.Apple.CAppleBuyingAnswer), 142 },
		{ typeof(TheHoldCommon.Achievments.CAchievStep), 143 },
		{ typeof(TheHoldCommon.Achievments.CAchievDescr), 144 },
		{ typeof(TheHoldCommon.Achievments.CAchievDescrs), 145 },
		{ typeof(TheHoldCommon.Achievments.CAchievState), 146 },
		{ typeof(TheHoldCommon.Achievments.CAchievData), 147 },
		{ typeof(TheHoldCommon.Achievments.CAchievRewardAnswer), 148 },
		{ typeof(TheHoldCommon.Quests.ConditionDescr), 149 },
		{ typeof(TheHoldCommon.Quests.CQuestDescr), 150 },
		{ typeof(TheHoldCommon.Quests.CQuestDescrs), 151 },
		{ typeof(TheHoldCommon.Quests.CConditionState), 152 },
		{ typeof(TheHoldCommon.Quests.CQuestState), 153 },
		{ typeof(TheHoldCommon.Quests.CQuestStates), 154 },
		{ typeof(TheHoldCommon.Quests.CQuestClientEventData), 155 },
		{ typeof(TheHoldCommon.Quests.CQuestRewardAnswer), 156 },
		{ typeof(TheHoldCommon.Messages.CMessage), 157 },
		{ typeof(TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr), 158 },
		{ typeof(TheHoldCommon.MagicSpells.CMagicSpellDescr), 159 },
		{ typeof(TheHoldCommon.MagicSpells.CMagicSpellDescrs), 160 },
		{ typeof(TheHoldCommon.Damage.CMagicSensitivity), 161 },
		{ typeof(TheHoldCommon.Damage.CMagicSensitivityTable), 162 },
		{ typeof(TheHoldCommon.Catacombs.CLocalCatacombEntityDescr), 163 },
		{ typeof(TheHoldCommon.Catacombs.CLocalCatacombEntityDescrs), 164 },
		{ typeof(TheHoldCommon.Catacombs.CLCEntityState), 165 },
		{ typeof(TheHoldCommon.Catacombs.CLCEntityCreateInfo), 166 },
		{ typeof(TheHoldCommon.Catacombs.CLCEntityPoisonExplosionInfo), 167 },
		{ typeof(TheHoldCommon.Support.CNameCountPair<System.Int32>), 168 },
		{ typeof(TheHoldCommon.Support.CNameCountPair<System.DateTime>), 169 },
		{ typeof(TheHoldCommon.Support.CNameCountPair<System.Single>), 170 },
		{ typeof(TheHoldCommon.Support.EInternalFunds), 171 },
		{ typeof(TheHoldCommon.Support.EFundTypes), 172 },
		{ typeof(System.Collections.Generic.KeyValuePair<System.String, System.String>), 173 },
		{ typeof(TheHoldCommon.Support.Languages), 174 },
		{ typeof(TheHoldCommon.OperationData.ReqLoginData.EPlatformType), 175 },
		{ typeof(TheHoldCommon.OperationData.EPlayerAdminRank), 176 },
		{ typeof(TheHoldCommon.OperationData.ENotLoginReason), 177 },
		{ typeof(TheHoldCommon.OperationData.CLoginKey.EKeyType), 178 },
		{ typeof(TheHoldCommon.Damage.EDamageSubjectType), 179 },
		{ typeof(TheHoldCommon.PlayerStats.EHitName), 180 },
		{ typeof(TheHoldCommon.Mine.MineState.EMineState), 181 },
		{ typeof(TheHoldCommon.Damage.EMagicType), 182 },
		{ typeof(TheHoldCommon.ClothesDatas.EClothesType), 183 },
		{ typeof(TheHoldCommon.ClothesDatas.EClothesInterfaceGroup), 184 },
		{ typeof(TheHoldCommon.Traps.ETrapRangeType), 185 },
		{ typeof(TheHoldCommon.Traps.ETrapTargetType), 186 },
		{ typeof(TheHoldCommon.Damage.EDamageType), 187 },
		{ typeof(TheHoldCommon.ShopData.EShopItemType), 188 },
		{ typeof(TheHoldCommon.PvE.CPvECompanyDescr), 189 },
		{ typeof(TheHoldCommon.Catacombs.EDefenderType), 190 },
		{ typeof(TheHoldCommon.Catacombs.ZoneType), 191 },
		{ typeof(TheHoldCommon.Events.ECatacombChangeReason), 192 },
		{ typeof(TheHoldCommon.Catacombs.ECatacombObjectType), 193 },
		{ typeof(TheHoldCommon.PvP.EBattleType), 194 },
		{ typeof(TheHoldCommon.PvP.ERequestBattleLogPeriod), 195 },
		{ typeof(TheHoldCommon.PvE.EPvEMapType), 196 },
		{ typeof(TheHoldCommon.Buffs.EPotionIconTypes), 197 },
		{ typeof(TheHoldCommon.Buffs.ETemporaryStack), 198 },
		{ typeof(TheHoldCommon.Buffs.EBuffTypes), 199 },
		{ typeof(TheHoldCommon.Buffs.EAoTTypes), 200 },
		{ typeof(TheHoldCommon.Buffs.ETemporaryType), 201 },
		{ typeof(TheHoldCommon.Buffs.EPotionActionTypes), 202 },
		{ typeof(TheHoldCommon.Achievments.EAchievType), 203 },
		{ typeof(TheHoldCommon.Quests.EQuestConditionType), 204 },
		{ typeof(TheHoldCommon.Quests.EQuestResetType), 205 },
		{ typeof(TheHoldCommon.Quests.CQuestClientEventData.EEventType), 206 },
		{ typeof(TheHoldCommon.MagicSpells.EDamageDirection), 207 },
		{ typeof(TheHoldCommon.MagicSpells.ETargetPoint), 208 },
		{ typeof(TheHoldCommon.Damage.EMagicSensitivity), 209 },
		{ typeof(TheHoldCommon.PvE.CPvEMapDescr), 210 },
	};

	/// <summary>
	/// The counterpart of Serialize: the key picks the cast and the Read overload. For an enum key,
	/// protobuf-net has already read the field-1 header that the enum's Write puts in front of the
	/// number, so Read is handed only the number.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
	{
		switch (key)
		{
			case 0: return Read((TheHoldCommon.Support.CNamedCounters)value, source);
			case 1: return Read((TheHoldCommon.Support.CNamedDateTimes)value, source);
			case 2: return Read((TheHoldCommon.Support.CNamedFloats)value, source);
			case 3: return Read((TheHoldCommon.Buffs.CBuffDescr)value, source);
			case 4: return Read((TheHoldCommon.Buffs.CAoTDescr)value, source);
			case 5: return Read((TheHoldCommon.Messages.CMessageCatacombProcessComplete)value, source);
			case 6: return Read((TheHoldCommon.Messages.CMessageDefenceResult)value, source);
			case 7: return Read((TheHoldCommon.Messages.CMessageSystemMessage)value, source);
			case 8: return Read((TheHoldCommon.Messages.CMessagePlayerMessage)value, source);
			case 9: return Read((TheHoldCommon.Messages.CMessageCatacombObjectSetted)value, source);
			case 10: return Read((TheHoldCommon.Messages.CMessageAlchemyResult)value, source);
			case 11: return Read((TheHoldCommon.Messages.CMessagePlayerLevelUp)value, source);
			case 12: return Read((TheHoldCommon.Messages.CMessageLeaderboardsInactivity)value, source);
			case 13: return Read((TheHoldCommon.Messages.CMessageLeaderboardsMovedDown)value, source);
			case 14: return Read((TheHoldCommon.Messages.CMessageLeaderboardsMovedUp)value, source);
			case 15: return Read((TheHoldCommon.Messages.CMessageLeaderboardsRewarded)value, source);
			case 16: return Read((TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay)value, source);
			case 17: return Read((TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage)value, source);
			case 18: return Read((TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject)value, source);
			case 19: return Read(value == null ? default(TheHoldCommon.Support.IntPair) : (TheHoldCommon.Support.IntPair)value, source);
			case 20: return Read((TheHoldCommon.Support.CLoot)value, source);
			case 21: return Read((TheHoldCommon.Support.CNamedPairs<System.Int32>)value, source);
			case 22: return Read((TheHoldCommon.Support.CNamedPairs<System.DateTime>)value, source);
			case 23: return Read((TheHoldCommon.Support.CNamedPairs<System.Single>)value, source);
			case 24: return Read((TheHoldCommon.OperationData.CChangeInternalCounter)value, source);
			case 25: return Read((TheHoldCommon.Support.CStringPair)value, source);
			case 26: return Read((TheHoldCommon.Support.CStringPairs)value, source);
			case 27: return Read((TheHoldCommon.Support.CPercentValue)value, source);
			case 28: return Read((TheHoldCommon.Support.CFund)value, source);
			case 29: return Read((TheHoldCommon.Support.CFundNames)value, source);
			case 30: return Read((TheHoldCommon.Support.CFunds)value, source);
			case 31: return Read((TheHoldCommon.Support.FundDef)value, source);
			case 32: return Read((TheHoldCommon.Support.FundsTable)value, source);
			case 33: return Read((TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheet)value, source);
			case 34: return Read((TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheet.Row)value, source);
			case 35: return Read((TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData)value, source);
			case 36: return Read((TheHoldCommon.OperationData.CheatAddFunds)value, source);
			case 37: return Read((TheHoldCommon.OperationData.ReqLoginData)value, source);
			case 38: return Read((TheHoldCommon.OperationData.CAccessDeniedInfo)value, source);
			case 39: return Read((TheHoldCommon.OperationData.AnswerLoginData)value, source);
			case 40: return Read((TheHoldCommon.OperationData.CAnswerNotLoginData)value, source);
			case 41: return Read((TheHoldCommon.OperationData.CLoginKey)value, source);
			case 42: return Read((TheHoldCommon.OperationData.ReqLoginData2)value, source);
			case 43: return Read((TheHoldCommon.OperationData.CPlayerLoadData)value, source);
			case 44: return Read((TheHoldCommon.Alchemy.AlchemyIncome)value, source);
			case 45: return Read((TheHoldCommon.Alchemy.AlchemyClientStaticData)value, source);
			case 46: return Read((TheHoldCommon.Alchemy.AlchemyRecipe)value, source);
			case 47: return Read((TheHoldCommon.Alchemy.AlchemyLabState)value, source);
			case 48: return Read((TheHoldCommon.Alchemy.AlchemyProcessResult)value, source);
			case 49: return Read((TheHoldCommon.Alchemy.CBuyingAlchemyAnswer)value, source);
			case 50: return Read(value == null ? default(TheHoldCommon.Damage.DamageSubject) : (TheHoldCommon.Damage.DamageSubject)value, source);
			case 51: return Read(value == null ? default(TheHoldCommon.Damage.DamageDestination) : (TheHoldCommon.Damage.DamageDestination)value, source);
			case 52: return Read((TheHoldCommon.Damage.DamagePack)value, source);
			case 53: return Read((TheHoldCommon.Damage.DamageState)value, source);
			case 54: return Read((TheHoldCommon.Damage.SpendStaminaOnHitAnswer)value, source);
			case 55: return Read((TheHoldCommon.Damage.CDeathLoot)value, source);
			case 56: return Read((TheHoldCommon.Damage.CSpellDamagePack)value, source);
			case 57: return Read((TheHoldCommon.Damage.CSpellPair)value, source);
			case 58: return Read((TheHoldCommon.Mine.MineUpgradeValue)value, source);
			case 59: return Read((TheHoldCommon.Mine.MineUpgradeDescr)value, source);
			case 60: return Read((TheHoldCommon.Mine.MineDescr)value, source);
			case 61: return Read((TheHoldCommon.Mine.MineState)value, source);
			case 62: return Read((TheHoldCommon.PlayerChest.PlayerChestUpgradeValue)value, source);
			case 63: return Read((TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr)value, source);
			case 64: return Read((TheHoldCommon.PlayerChest.PlayerChestDescr)value, source);
			case 65: return Read((TheHoldCommon.PlayerChest.PlayerChestState)value, source);
			case 66: return Read(value == null ? default(TheHoldCommon.PlayerStats.EnergyContainer) : (TheHoldCommon.PlayerStats.EnergyContainer)value, source);
			case 67: return Read((TheHoldCommon.PlayerStats.CEnergyBuyingRequestData)value, source);
			case 68: return Read(value == null ? default(TheHoldCommon.PlayerStats.StaminaContainer) : (TheHoldCommon.PlayerStats.StaminaContainer)value, source);
			case 69: return Read((TheHoldCommon.PlayerStats.PlayerStatValue)value, source);
			case 70: return Read((TheHoldCommon.PlayerStats.PlayerStatLevelValue)value, source);
			case 71: return Read((TheHoldCommon.PlayerStats.HitParams)value, source);
			case 72: return Read((TheHoldCommon.PlayerStats.PlayerStatsDescr)value, source);
			case 73: return Read((TheHoldCommon.OperationData.SetPlayerRunningAnswer)value, source);
			case 74: return Read((TheHoldCommon.ClothesDatas.ClothesSetDescr)value, source);
			case 75: return Read((TheHoldCommon.ClothesDatas.ClothesSetDescrs)value, source);
			case 76: return Read((TheHoldCommon.ClothesDatas.ClothesDescr)value, source);
			case 77: return Read((TheHoldCommon.ClothesDatas.ClothesDescrs)value, source);
			case 78: return Read((TheHoldCommon.Traps.TrapUpgradeDescr)value, source);
			case 79: return Read((TheHoldCommon.Traps.TrapDescr)value, source);
			case 80: return Read((TheHoldCommon.Traps.TrapClientStaticData)value, source);
			case 81: return Read((TheHoldCommon.Traps.CreateTrapInfo)value, source);
			case 82: return Read((TheHoldCommon.Traps.TrapState)value, source);
			case 83: return Read((TheHoldCommon.Traps.CBuyingUpgradeTrapAnswer)value, source);
			case 84: return Read((TheHoldCommon.Monsters.MonsterUpgradeDescr)value, source);
			case 85: return Read((TheHoldCommon.Monsters.MonsterDescr)value, source);
			case 86: return Read((TheHoldCommon.Monsters.DropItem)value, source);
			case 87: return Read((TheHoldCommon.Support.CDropGold)value, source);
			case 88: return Read((TheHoldCommon.Monsters.CreateMonsterInfo)value, source);
			case 89: return Read((TheHoldCommon.Monsters.MonsterStaticData)value, source);
			case 90: return Read((TheHoldCommon.Monsters.MonsterState)value, source);
			case 91: return Read((TheHoldCommon.StaticGameDatas.PlayerLevelTable)value, source);
			case 92: return Read((TheHoldCommon.StaticGameDatas.TimeSkipParams)value, source);
			case 93: return Read((TheHoldCommon.StaticGameDatas.StaticGameData)value, source);
			case 94: return Read((TheHoldCommon.StaticGameDatas.CPreparedStaticData)value, source);
			case 95: return Read((TheHoldCommon.StaticGameDatas.Localization)value, source);
			case 96: return Read((TheHoldCommon.StaticGameDatas.LocalizationPair)value, source);
			case 97: return Read((TheHoldCommon.StaticGameDatas.CRequestStaticDataParams)value, source);
			case 98: return Read((TheHoldCommon.OperationData.ClientErrorData)value, source);
			case 99: return Read(value == null ? default(TheHoldCommon.Rooms.RoomCellCoord) : (TheHoldCommon.Rooms.RoomCellCoord)value, source);
			case 100: return Read((TheHoldCommon.Rooms.RoomOpenValue)value, source);
			case 101: return Read((TheHoldCommon.Rooms.RoomOpenDescr)value, source);
			case 102: return Read((TheHoldCommon.Rooms.RoomOpenDescrs)value, source);
			case 103: return Read(value == null ? default(TheHoldCommon.Catacombs.RoomDefenderDescr) : (TheHoldCommon.Catacombs.RoomDefenderDescr)value, source);
			case 104: return Read((TheHoldCommon.Catacombs.RoomDescr)value, source);
			case 105: return Read((TheHoldCommon.Rooms.RoomState)value, source);
			case 106: return Read((TheHoldCommon.Rooms.RoomPriceCalc)value, source);
			case 107: return Read((TheHoldCommon.Rooms.RoomOpenTimeCalc)value, source);
			case 108: return Read((TheHoldCommon.Rooms.CBuyingOpenRoomAnswer)value, source);
			case 109: return Read((TheHoldCommon.Events.CatacombAttackReward)value, source);
			case 110: return Read((TheHoldCommon.Catacombs.CatacombDescr)value, source);
			case 111: return Read((TheHoldCommon.Events.CatacombInfo)value, source);
			case 112: return Read((TheHoldCommon.Catacombs.CCatacombObjectPointer)value, source);
			case 113: return Read((TheHoldCommon.PvP.PvPPlayer)value, source);
			case 114: return Read(value == null ? default(TheHoldCommon.PvP.BattleResult) : (TheHoldCommon.PvP.BattleResult)value, source);
			case 115: return Read((TheHoldCommon.PvP.DefCatacomb)value, source);
			case 116: return Read((TheHoldCommon.PvP.CBattleReport)value, source);
			case 117: return Read((TheHoldCommon.PvP.CBattleLog)value, source);
			case 118: return Read((TheHoldCommon.PvP.CLeagueDescr)value, source);
			case 119: return Read((TheHoldCommon.PvP.CLeaderboardDescr)value, source);
			case 120: return Read((TheHoldCommon.PvP.CPvEBattleStar)value, source);
			case 121: return Read((TheHoldCommon.PvP.CBattleVideo)value, source);
			case 122: return Read((TheHoldCommon.PvP.CRequestBattleLogAnswer)value, source);
			case 123: return Read((TheHoldCommon.PvE.CFullPvEMapIndex)value, source);
			case 124: return Read((TheHoldCommon.Support.UnityPosition)value, source);
			case 125: return Read((TheHoldCommon.Support.UnityOrientation)value, source);
			case 126: return Read((TheHoldCommon.OperationData.ChangePosData)value, source);
			case 127: return Read((TheHoldCommon.ShopData.ShopItem)value, source);
			case 128: return Read((TheHoldCommon.ShopData.ShopDescr)value, source);
			case 129: return Read((TheHoldCommon.ShopData.ShopOrder)value, source);
			case 130: return Read((TheHoldCommon.Equipment.EquipRequest)value, source);
			case 131: return Read((TheHoldCommon.Equipment.EquipmentState)value, source);
			case 132: return Read((TheHoldCommon.Buffs.CPotionDescr)value, source);
			case 133: return Read((TheHoldCommon.Buffs.CPotionDescrs)value, source);
			case 134: return Read((TheHoldCommon.Buffs.CBattlePotion)value, source);
			case 135: return Read((TheHoldCommon.Buffs.CBattlePotions)value, source);
			case 136: return Read((TheHoldCommon.Buffs.CTemporaryDescr)value, source);
			case 137: return Read((TheHoldCommon.Buffs.CBuffDescrs)value, source);
			case 138: return Read((TheHoldCommon.Buffs.CAoTDescrs)value, source);
			case 139: return Read((TheHoldCommon.Buffs.CTemporaryState)value, source);
			case 140: return Read((TheHoldCommon.Buffs.CTemporaryStates)value, source);
			case 141: return Read((TheHoldCommon.Buffs.CPotionAction)value, source);
			case 142: return Read((TheHoldCommon.Apple.CAppleBuyingAnswer)value, source);
			case 143: return Read((TheHoldCommon.Achievments.CAchievStep)value, source);
			case 144: return Read((TheHoldCommon.Achievments.CAchievDescr)value, source);
			case 145: return Read((TheHoldCommon.Achievments.CAchievDescrs)value, source);
			case 146: return Read((TheHoldCommon.Achievments.CAchievState)value, source);
			case 147: return Read((TheHoldCommon.Achievments.CAchievData)value, source);
			case 148: return Read((TheHoldCommon.Achievments.CAchievRewardAnswer)value, source);
			case 149: return Read((TheHoldCommon.Quests.ConditionDescr)value, source);
			case 150: return Read((TheHoldCommon.Quests.CQuestDescr)value, source);
			case 151: return Read((TheHoldCommon.Quests.CQuestDescrs)value, source);
			case 152: return Read((TheHoldCommon.Quests.CConditionState)value, source);
			case 153: return Read((TheHoldCommon.Quests.CQuestState)value, source);
			case 154: return Read((TheHoldCommon.Quests.CQuestStates)value, source);
			case 155: return Read((TheHoldCommon.Quests.CQuestClientEventData)value, source);
			case 156: return Read((TheHoldCommon.Quests.CQuestRewardAnswer)value, source);
			case 157: return Read((TheHoldCommon.Messages.CMessage)value, source);
			case 158: return Read((TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr)value, source);
			case 159: return Read((TheHoldCommon.MagicSpells.CMagicSpellDescr)value, source);
			case 160: return Read((TheHoldCommon.MagicSpells.CMagicSpellDescrs)value, source);
			case 161: return Read((TheHoldCommon.Damage.CMagicSensitivity)value, source);
			case 162: return Read((TheHoldCommon.Damage.CMagicSensitivityTable)value, source);
			case 163: return Read((TheHoldCommon.Catacombs.CLocalCatacombEntityDescr)value, source);
			case 164: return Read((TheHoldCommon.Catacombs.CLocalCatacombEntityDescrs)value, source);
			case 165: return Read((TheHoldCommon.Catacombs.CLCEntityState)value, source);
			case 166: return Read((TheHoldCommon.Catacombs.CLCEntityCreateInfo)value, source);
			case 167: return Read((TheHoldCommon.Catacombs.CLCEntityPoisonExplosionInfo)value, source);
			case 168: return Read((TheHoldCommon.Support.CNameCountPair<System.Int32>)value, source);
			case 169: return Read((TheHoldCommon.Support.CNameCountPair<System.DateTime>)value, source);
			case 170: return Read((TheHoldCommon.Support.CNameCountPair<System.Single>)value, source);
			case 171: return Read(value == null ? default(TheHoldCommon.Support.EInternalFunds) : (TheHoldCommon.Support.EInternalFunds)value, source);
			case 172: return Read(value == null ? default(TheHoldCommon.Support.EFundTypes) : (TheHoldCommon.Support.EFundTypes)value, source);
			case 173: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.String, System.String>) : (System.Collections.Generic.KeyValuePair<System.String, System.String>)value, source);
			case 174: return Read(value == null ? default(TheHoldCommon.Support.Languages) : (TheHoldCommon.Support.Languages)value, source);
			case 175: return Read(value == null ? default(TheHoldCommon.OperationData.ReqLoginData.EPlatformType) : (TheHoldCommon.OperationData.ReqLoginData.EPlatformType)value, source);
			case 176: return Read(value == null ? default(TheHoldCommon.OperationData.EPlayerAdminRank) : (TheHoldCommon.OperationData.EPlayerAdminRank)value, source);
			case 177: return Read(value == null ? default(TheHoldCommon.OperationData.ENotLoginReason) : (TheHoldCommon.OperationData.ENotLoginReason)value, source);
			case 178: return Read(value == null ? default(TheHoldCommon.OperationData.CLoginKey.EKeyType) : (TheHoldCommon.OperationData.CLoginKey.EKeyType)value, source);
			case 179: return Read(value == null ? default(TheHoldCommon.Damage.EDamageSubjectType) : (TheHoldCommon.Damage.EDamageSubjectType)value, source);
			case 180: return Read(value == null ? default(TheHoldCommon.PlayerStats.EHitName) : (TheHoldCommon.PlayerStats.EHitName)value, source);
			case 181: return Read(value == null ? default(TheHoldCommon.Mine.MineState.EMineState) : (TheHoldCommon.Mine.MineState.EMineState)value, source);
			case 182: return Read(value == null ? default(TheHoldCommon.Damage.EMagicType) : (TheHoldCommon.Damage.EMagicType)value, source);
			case 183: return Read(value == null ? default(TheHoldCommon.ClothesDatas.EClothesType) : (TheHoldCommon.ClothesDatas.EClothesType)value, source);
			case 184: return Read(value == null ? default(TheHoldCommon.ClothesDatas.EClothesInterfaceGroup) : (TheHoldCommon.ClothesDatas.EClothesInterfaceGroup)value, source);
			case 185: return Read(value == null ? default(TheHoldCommon.Traps.ETrapRangeType) : (TheHoldCommon.Traps.ETrapRangeType)value, source);
			case 186: return Read(value == null ? default(TheHoldCommon.Traps.ETrapTargetType) : (TheHoldCommon.Traps.ETrapTargetType)value, source);
			case 187: return Read(value == null ? default(TheHoldCommon.Damage.EDamageType) : (TheHoldCommon.Damage.EDamageType)value, source);
			case 188: return Read(value == null ? default(TheHoldCommon.ShopData.EShopItemType) : (TheHoldCommon.ShopData.EShopItemType)value, source);
			case 189: return Read((TheHoldCommon.PvE.CPvECompanyDescr)value, source);
			case 190: return Read(value == null ? default(TheHoldCommon.Catacombs.EDefenderType) : (TheHoldCommon.Catacombs.EDefenderType)value, source);
			case 191: return Read(value == null ? default(TheHoldCommon.Catacombs.ZoneType) : (TheHoldCommon.Catacombs.ZoneType)value, source);
			case 192: return Read(value == null ? default(TheHoldCommon.Events.ECatacombChangeReason) : (TheHoldCommon.Events.ECatacombChangeReason)value, source);
			case 193: return Read(value == null ? default(TheHoldCommon.Catacombs.ECatacombObjectType) : (TheHoldCommon.Catacombs.ECatacombObjectType)value, source);
			case 194: return Read(value == null ? default(TheHoldCommon.PvP.EBattleType) : (TheHoldCommon.PvP.EBattleType)value, source);
			case 195: return Read(value == null ? default(TheHoldCommon.PvP.ERequestBattleLogPeriod) : (TheHoldCommon.PvP.ERequestBattleLogPeriod)value, source);
			case 196: return Read(value == null ? default(TheHoldCommon.PvE.EPvEMapType) : (TheHoldCommon.PvE.EPvEMapType)value, source);
			case 197: return Read(value == null ? default(TheHoldCommon.Buffs.EPotionIconTypes) : (TheHoldCommon.Buffs.EPotionIconTypes)value, source);
			case 198: return Read(value == null ? default(TheHoldCommon.Buffs.ETemporaryStack) : (TheHoldCommon.Buffs.ETemporaryStack)value, source);
			case 199: return Read(value == null ? default(TheHoldCommon.Buffs.EBuffTypes) : (TheHoldCommon.Buffs.EBuffTypes)value, source);
			case 200: return Read(value == null ? default(TheHoldCommon.Buffs.EAoTTypes) : (TheHoldCommon.Buffs.EAoTTypes)value, source);
			case 201: return Read(value == null ? default(TheHoldCommon.Buffs.ETemporaryType) : (TheHoldCommon.Buffs.ETemporaryType)value, source);
			case 202: return Read(value == null ? default(TheHoldCommon.Buffs.EPotionActionTypes) : (TheHoldCommon.Buffs.EPotionActionTypes)value, source);
			case 203: return Read(value == null ? default(TheHoldCommon.Achievments.EAchievType) : (TheHoldCommon.Achievments.EAchievType)value, source);
			case 204: return Read(value == null ? default(TheHoldCommon.Quests.EQuestConditionType) : (TheHoldCommon.Quests.EQuestConditionType)value, source);
			case 205: return Read(value == null ? default(TheHoldCommon.Quests.EQuestResetType) : (TheHoldCommon.Quests.EQuestResetType)value, source);
			case 206: return Read(value == null ? default(TheHoldCommon.Quests.CQuestClientEventData.EEventType) : (TheHoldCommon.Quests.CQuestClientEventData.EEventType)value, source);
			case 207: return Read(value == null ? default(TheHoldCommon.MagicSpells.EDamageDirection) : (TheHoldCommon.MagicSpells.EDamageDirection)value, source);
			case 208: return Read(value == null ? default(TheHoldCommon.MagicSpells.ETargetPoint) : (TheHoldCommon.MagicSpells.ETargetPoint)value, source);
			case 209: return Read(value == null ? default(TheHoldCommon.Damage.EMagicSensitivity) : (TheHoldCommon.Damage.EMagicSensitivity)value, source);
			case 210: return Read((TheHoldCommon.PvE.CPvEMapDescr)value, source);
		}
		return value;
	}
}
