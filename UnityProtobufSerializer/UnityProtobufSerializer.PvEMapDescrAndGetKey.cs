using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using TheHoldCommon.Damage;
using TheHoldCommon.PvE;
public sealed partial class UnityProtobufSerializer : TypeModel
{
	/// <summary>
	/// Accepts only the wire values 0, 1 and 2. Any other number goes to ThrowEnumException instead
	/// of yielding an undefined enum value.
	/// </summary>
	static TheHoldCommon.Damage.EMagicSensitivity Read(TheHoldCommon.Damage.EMagicSensitivity a, ProtoBuf.ProtoReader b)
	{
		TheHoldCommon.Damage.EMagicSensitivity c = default;
		int v = b.ReadInt32();
		switch (v)
		{
			case 0:
				{
					c = (TheHoldCommon.Damage.EMagicSensitivity)(0);
					break;
				}
			case 1:
				{
					c = (TheHoldCommon.Damage.EMagicSensitivity)(1);
					break;
				}
			case 2:
				{
					c = (TheHoldCommon.Damage.EMagicSensitivity)(2);
					break;
				}
			default:
				{
					b.ThrowEnumException(typeof(TheHoldCommon.Damage.EMagicSensitivity), v);
					break;
				}
		}
		return c;
	}

	static void Write(TheHoldCommon.PvE.CPvEMapDescr a, ProtoBuf.ProtoWriter b)
	{
		// A derived type would lose its extra members here, so any subtype is rejected before a
		// byte is written.
		if (a.GetType() != typeof(TheHoldCommon.PvE.CPvEMapDescr)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheHoldCommon.PvE.CPvEMapDescr), a.GetType());
		{
			string c = a.MapName;
			if (c != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(c, b);
			}
		}
		{
			int c = a.Exp;
			// Zero, like null strings and map type 0, is left off the wire. On reading, the target
			// then keeps whatever it already holds for that field.
			if (c != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteInt32(c, b);
			}
		}
		{
			int c = a.Gold;
			if (c != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteInt32(c, b);
			}
		}
		{
			int c = a.Level;
			if (c != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteInt32(c, b);
			}
		}
		{
			TheHoldCommon.PvE.EPvEMapType c = a.MapType;
			if (c != (TheHoldCommon.PvE.EPvEMapType)(0))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				switch (c)
				{
					case (TheHoldCommon.PvE.EPvEMapType)(0):
						{
							ProtoBuf.ProtoWriter.WriteInt32(0, b);
							break;
						}
					case (TheHoldCommon.PvE.EPvEMapType)(1):
						{
							ProtoBuf.ProtoWriter.WriteInt32(1, b);
							break;
						}
					default:
						{
							ProtoBuf.ProtoWriter.ThrowEnumException(b, c);
							break;
						}
				}
			}
		}
		{
			string c = a.OpenQuest;
			if (c != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(c, b);
			}
		}
		{
			string c = a.CloseQuest;
			if (c != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(c, b);
			}
		}
	}

	static TheHoldCommon.PvE.CPvEMapDescr Read(TheHoldCommon.PvE.CPvEMapDescr a, ProtoBuf.ProtoReader b)
	{
		int fieldNumber;
		// Fields may arrive in any order. If one repeats, the last value wins.
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					{
						// The object is created on the first field and registered with the reader
						// before it is filled.
						if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new TheHoldCommon.PvE.CPvEMapDescr(), b);
						{
							string c = b.ReadString();
							// A null string is never assigned, so an existing value survives.
							if (c != null)
							{
								a.MapName = c;
							}
						}
						break;
					}
				case 2:
					{
						if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new TheHoldCommon.PvE.CPvEMapDescr(), b);
						int c = b.ReadInt32();
						a.Exp = c;
						break;
					}
				case 3:
					{
						if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new TheHoldCommon.PvE.CPvEMapDescr(), b);
						int c = b.ReadInt32();
						a.Gold = c;
						break;
					}
				case 4:
					{
						if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new TheHoldCommon.PvE.CPvEMapDescr(), b);
						int c = b.ReadInt32();
						a.Level = c;
						break;
					}
				case 5:
					{
						if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new TheHoldCommon.PvE.CPvEMapDescr(), b);
						int x = b.ReadInt32();
						TheHoldCommon.PvE.EPvEMapType u = default;
						switch (x)
						{
							case 0:
								{
									u = (TheHoldCommon.PvE.EPvEMapType)(0);
									break;
								}
							case 1:
								{
									u = (TheHoldCommon.PvE.EPvEMapType)(1);
									break;
								}
							default:
								{
									b.ThrowEnumException(typeof(TheHoldCommon.PvE.EPvEMapType), x);
									break;
								}
						}
						TheHoldCommon.PvE.EPvEMapType w = u;
						a.MapType = w;
						break;
					}
				case 6:
					{
						if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new TheHoldCommon.PvE.CPvEMapDescr(), b);
						{
							string c = b.ReadString();
							if (c != null)
							{
								a.OpenQuest = c;
							}
						}
						break;
					}
				case 7:
					{
						if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new TheHoldCommon.PvE.CPvEMapDescr(), b);
						{
							string c = b.ReadString();
							if (c != null)
							{
								a.CloseQuest = c;
							}
						}
						break;
					}
				// Unknown field numbers are skipped so that data carrying extra fields still
				// loads.
				default:
					{
						if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new TheHoldCommon.PvE.CPvEMapDescr(), b);
						b.SkipField();
						break;
					}
			}
		// An empty message still yields a new instance, so the result is never null.
		if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new TheHoldCommon.PvE.CPvEMapDescr(), b);
		return a;
	}

	protected override int GetKeyImpl(System.Type type)
	{
		int key;
		// -1 marks a type that this model has no key for.
		return knownTypes.TryGetValue(type, out key) ? key : -1;
	}
}
