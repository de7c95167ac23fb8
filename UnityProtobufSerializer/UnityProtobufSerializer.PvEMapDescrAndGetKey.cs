/*
 * Protobuf encoding and decoding for a magic-sensitivity enum and a PvE map description, plus the
 * lookup that maps a type to its integer key. Write emits fields 1 to 7 in order and leaves out
 * nulls, zeros and the Normal map type. Read loops over field headers and assigns each known field
 * to an instance it creates on first need. Both enums go through explicit switch tables, so a
 * number outside a table throws on either side.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using TheHoldCommon.Damage;
using TheHoldCommon.PvE;
public sealed partial class UnityProtobufSerializer : TypeModel
{
	/// <summary>
	/// Maps wire numbers 0, 1 and 2 to Normal, Immune and Weak; any other number goes to
	/// ThrowEnumException.
	/// </summary>
	static TheHoldCommon.Damage.EMagicSensitivity Read(TheHoldCommon.Damage.EMagicSensitivity value, ProtoBuf.ProtoReader reader)
	{
		TheHoldCommon.Damage.EMagicSensitivity result = default;
		int wireValue = reader.ReadInt32();
		switch (wireValue)
		{
			case 0:
				{
					result = TheHoldCommon.Damage.EMagicSensitivity.Normal;
					break;
				}
			case 1:
				{
					result = TheHoldCommon.Damage.EMagicSensitivity.Immune;
					break;
				}
			case 2:
				{
					result = TheHoldCommon.Damage.EMagicSensitivity.Weak;
					break;
				}
			default:
				{
					reader.ThrowEnumException(typeof(TheHoldCommon.Damage.EMagicSensitivity), wireValue);
					break;
				}
		}
		return result;
	}

	static void Write(TheHoldCommon.PvE.CPvEMapDescr instance, ProtoBuf.ProtoWriter writer)
	{
		// Throws for any derived type, so a subclass is never written as if it held only these
		// seven fields.
		if (instance.GetType() != typeof(TheHoldCommon.PvE.CPvEMapDescr)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheHoldCommon.PvE.CPvEMapDescr), instance.GetType());
		{
			string mapName = instance.MapName;
			// A null string writes nothing, so a reader leaves that property as the new object has
			// it.
			if (mapName != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(mapName, writer);
			}
		}
		{
			int exp = instance.Exp;
			// Zero is the protobuf default and is omitted; for example Exp = 0 writes no bytes,
			// while Exp = 150 writes the field 2 header followed by the varint 150.
			if (exp != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
			}
		}
		{
			int gold = instance.Gold;
			if (gold != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
			}
		}
		{
			int level = instance.Level;
			if (level != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(level, writer);
			}
		}
		{
			TheHoldCommon.PvE.EPvEMapType mapType = instance.MapType;
			// Normal is treated as the default and omitted; Tutorial is written as 1.
			if (mapType != TheHoldCommon.PvE.EPvEMapType.Normal)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				switch (mapType)
				{
					case TheHoldCommon.PvE.EPvEMapType.Normal:
						{
							ProtoBuf.ProtoWriter.WriteInt32(0, writer);
							break;
						}
					case TheHoldCommon.PvE.EPvEMapType.Tutorial:
						{
							ProtoBuf.ProtoWriter.WriteInt32(1, writer);
							break;
						}
					default:
						{
							// Values outside the two named members throw here, after the field
							// header has been written.
							ProtoBuf.ProtoWriter.ThrowEnumException(writer, mapType);
							break;
						}
				}
			}
		}
		{
			string openQuest = instance.OpenQuest;
			if (openQuest != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(openQuest, writer);
			}
		}
		{
			string closeQuest = instance.CloseQuest;
			if (closeQuest != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(closeQuest, writer);
			}
		}
	}

	static TheHoldCommon.PvE.CPvEMapDescr Read(TheHoldCommon.PvE.CPvEMapDescr instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader gives zero or less at the end of the message, which ends the loop;
		// fields may arrive in any order.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					{
						// The object is created on the first field seen and registered with the
						// reader through NoteObject; an instance passed in is filled in place
						// instead.
						if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new TheHoldCommon.PvE.CPvEMapDescr(), reader);
						{
							string mapName = reader.ReadString();
							if (mapName != null)
							{
								instance.MapName = mapName;
							}
						}
						break;
					}
				case 2:
					{
						if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new TheHoldCommon.PvE.CPvEMapDescr(), reader);
						// A missing field 2 leaves Exp untouched, which matches the writer
						// omitting zero.
						instance.Exp = reader.ReadInt32();
						break;
					}
				case 3:
					{
						if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new TheHoldCommon.PvE.CPvEMapDescr(), reader);
						instance.Gold = reader.ReadInt32();
						break;
					}
				case 4:
					{
						if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new TheHoldCommon.PvE.CPvEMapDescr(), reader);
						instance.Level = reader.ReadInt32();
						break;
					}
				case 5:
					{
						if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new TheHoldCommon.PvE.CPvEMapDescr(), reader);
						// Uses the same table as the writer: 0 is Normal, 1 is Tutorial, anything
						// else throws before MapType is assigned.
						int wireValue = reader.ReadInt32();
						TheHoldCommon.PvE.EPvEMapType mapType = default;
						switch (wireValue)
						{
							case 0:
								{
									mapType = TheHoldCommon.PvE.EPvEMapType.Normal;
									break;
								}
							case 1:
								{
									mapType = TheHoldCommon.PvE.EPvEMapType.Tutorial;
									break;
								}
							default:
								{
									reader.ThrowEnumException(typeof(TheHoldCommon.PvE.EPvEMapType), wireValue);
									break;
								}
						}
						instance.MapType = mapType;
						break;
					}
				case 6:
					{
						if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new TheHoldCommon.PvE.CPvEMapDescr(), reader);
						{
							string openQuest = reader.ReadString();
							if (openQuest != null)
							{
								instance.OpenQuest = openQuest;
							}
						}
						break;
					}
				case 7:
					{
						if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new TheHoldCommon.PvE.CPvEMapDescr(), reader);
						{
							string closeQuest = reader.ReadString();
							if (closeQuest != null)
							{
								instance.CloseQuest = closeQuest;
							}
						}
						break;
					}
				// Unknown field numbers are skipped, so data carrying extra fields still loads.
				default:
					{
						if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new TheHoldCommon.PvE.CPvEMapDescr(), reader);
						reader.SkipField();
						break;
					}
			}
		// An empty message still returns a new registered instance with default values rather than
		// null.
		if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new TheHoldCommon.PvE.CPvEMapDescr(), reader);
		return instance;
	}

	protected override int GetKeyImpl(System.Type type)
	{
		int key;
		// Types absent from knownTypes give -1.
		return knownTypes.TryGetValue(type, out key) ? key : -1;
	}
}
