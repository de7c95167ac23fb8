/*
 * Encodes room and catacomb types to the protocol buffer wire format and decodes them back,
 * through static Write and Read overloads chosen by parameter type. Writers emit numbered field
 * headers, leave out most members at their default value, and frame nested types between
 * StartSubItem and EndSubItem, so container writers call the element overloads inside that frame.
 * Readers loop over headers until the current message or sub-item ends, skip unknown numbers and
 * append repeated fields to any array the target already holds. Every reader except the
 * RoomDefenderDescr one creates its target lazily and registers it with NoteObject.
 */
using System;
using TheHoldCommon;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using TheHoldCommon.Support;
using TheHoldCommon.Rooms;
using TheHoldCommon.Catacombs;

public sealed partial class UnityProtobufSerializer : TypeModel {
	/// <summary>
	/// Reads fields 1 to 4 into Cost, Time, PlayerLevel and ExpReward until ReadFieldHeader returns
	/// 0 at the end of the current message or sub-item. When obj is non-null the fields overwrite
	/// its values in place, which is how a repeated nested message merges into the object read
	/// earlier; when it is null a new instance is made on the first header.
	/// </summary>
	private static global::TheHoldCommon.Rooms.RoomOpenValue Read(global::TheHoldCommon.Rooms.RoomOpenValue obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field) {
			case 1:
				// The instance is created only when the first header arrives and is registered
				// with the reader before any value is read into it; every case repeats this
				// because any field may come first.
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenValue(), reader);
				}
				obj.Cost = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenValue(), reader);
				}
				obj.Time = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenValue(), reader);
				}
				obj.PlayerLevel = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenValue(), reader);
				}
				obj.ExpReward = reader.ReadInt32();
				continue;
			// Unknown field numbers are skipped together with their payload, so a stream carrying
			// extra fields still reads; the instance is still created so the caller gets an object
			// back.
			default:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenValue(), reader);
				}
				reader.SkipField();
				continue;
			}
		// A message with no headers at all still yields a fresh instance, so this method never
		// returns null.
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenValue(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes RoomCount as field 1 and the nested Value as length-delimited field 2. The caller
	/// must already have written this object's own header and opened its sub-item.
	/// </summary>
	private static void Write(global::TheHoldCommon.Rooms.RoomOpenDescr obj, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted; an instance of a subclass throws rather than being
		// written with this layout.
		if (((object)(obj.GetType())) != (typeof(TheHoldCommon.Rooms.RoomOpenDescr))) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Rooms.RoomOpenDescr), obj.GetType());
		int roomCount = obj.RoomCount;
		// A zero count is left out of the stream; on read the property then keeps whatever value
		// the new instance started with.
		if(roomCount != default(int)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roomCount, writer);
		}
		TheHoldCommon.Rooms.RoomOpenValue value = obj.Value;
		// A null Value writes nothing. Otherwise the header, StartSubItem, the nested Write and
		// EndSubItem must stay in this order, since EndSubItem closes the length-delimited frame
		// opened by StartSubItem.
		if(value != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(value, writer);
			Write(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}
	private static global::TheHoldCommon.Rooms.RoomOpenDescr Read(global::TheHoldCommon.Rooms.RoomOpenDescr obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field) {
			case 1:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenDescr(), reader);
				}
				obj.RoomCount = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenDescr(), reader);
				}
				// The current Value is passed in so that a repeated field 2 merges into the same
				// object instead of replacing it; with no prior value the nested Read creates one.
				global::TheHoldCommon.Rooms.RoomOpenValue existing = obj.Value;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::TheHoldCommon.Rooms.RoomOpenValue value = Read(existing, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (value != null) {
					obj.Value = value;
				}
				continue;
			default:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenDescr(), reader);
				}
				reader.SkipField();
				continue;
			}
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenDescr(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes every non-null element of Descrs as its own field-1 sub-message. Null elements are
	/// dropped, so an array [a, null, b] comes back from Read as the two-element array [a, b].
	/// </summary>
	private static void Write(global::TheHoldCommon.Rooms.RoomOpenDescrs obj, ProtoBuf.ProtoWriter writer) {
		if (((object)(obj.GetType())) != (typeof(TheHoldCommon.Rooms.RoomOpenDescrs))) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Rooms.RoomOpenDescrs), obj.GetType());
		global::TheHoldCommon.Rooms.RoomOpenDescr[] descrs = obj.Descrs;
		if(descrs != null)
			foreach(global::TheHoldCommon.Rooms.RoomOpenDescr descr in descrs) {
				if(descr != null) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(descr, writer);
					Write(descr, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
	}
	/// <summary>
	/// Reads repeated field 1 into Descrs. Consecutive field-1 entries are gathered in one pass,
	/// and the result is appended to any array already on the object rather than replacing it.
	/// </summary>
	private static global::TheHoldCommon.Rooms.RoomOpenDescrs Read(global::TheHoldCommon.Rooms.RoomOpenDescrs obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field) {
			case 1:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenDescrs(), reader);
				}
				global::TheHoldCommon.Rooms.RoomOpenDescr[] existing = obj.Descrs;
				// Kept so that TryReadFieldHeader below consumes only a following header with this
				// same number; any other header ends the batch and goes back to the outer loop.
				int fieldNumber = reader.FieldNumber;
				System.Collections.Generic.List<global::TheHoldCommon.Rooms.RoomOpenDescr> items = new System.Collections.Generic.List<global::TheHoldCommon.Rooms.RoomOpenDescr>();
				do {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each element starts from null, so its Read builds a fresh RoomOpenDescr; an
					// empty element sub-message still yields an instance, never null.
					global::TheHoldCommon.Rooms.RoomOpenDescr item = Read((global::TheHoldCommon.Rooms.RoomOpenDescr)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				int existingCount;
				if(existing == null) {
					existingCount = 0;
				} else {
					existingCount = existing.Length;
				}
				// Example: an object already holding 2 elements plus 3 just read gives a 5-slot
				// array, with the old ones at 0 and 1 and the new ones at 2 to 4. This also covers
				// field 1 reappearing after another field: the second batch is appended after the
				// first.
				global::TheHoldCommon.Rooms.RoomOpenDescr[] merged = new global::TheHoldCommon.Rooms.RoomOpenDescr[existingCount + items.Count];
				if(existingCount != 0) {
					existing.CopyTo(merged, 0);
				}
				items.CopyTo(merged, existingCount);
				if (merged != null) {
					obj.Descrs = merged;
				}
				continue;
			default:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenDescrs(), reader);
				}
				reader.SkipField();
				continue;
			}
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenDescrs(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes Defender, DefenderCell and DefenderType as fields 1 to 3, skipping a null string, a
	/// zero cell and the default enum value. There is no exact-type check here, and callers open
	/// the sub-item without passing the object.
	/// </summary>
	private static void Write(TheHoldCommon.Catacombs.RoomDefenderDescr obj, ProtoBuf.ProtoWriter writer) {
		string defender = obj.Defender;
		if(defender != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(defender, writer);
		}
		int defenderCell = obj.DefenderCell;
		if(defenderCell != default(int)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(defenderCell, writer);
		}
		TheHoldCommon.Catacombs.EDefenderType defenderType = obj.DefenderType;
		if(defenderType != default(TheHoldCommon.Catacombs.EDefenderType)) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			// The wire numbers are fixed per member: Monster is 0 and Trap is 1. Any other member
			// throws instead of being written, and the reader throws on any number other than 0 or
			// 1.
			if(defenderType != global::TheHoldCommon.Catacombs.EDefenderType.Monster) {
				if(defenderType != global::TheHoldCommon.Catacombs.EDefenderType.Trap) {
					ProtoWriter.ThrowEnumException(writer, defenderType);
				} else {
					ProtoWriter.WriteInt32(1, writer);
				}
			} else {
				ProtoWriter.WriteInt32(0, writer);
			}
		}
	}
	/// <summary>
	/// Unlike the other readers this one never creates an instance: it sets fields on the obj it is
	/// given and returns it, and the RoomDescr reader stores the returned value, not its argument.
	/// </summary>
	private static global::TheHoldCommon.Catacombs.RoomDefenderDescr Read(global::TheHoldCommon.Catacombs.RoomDefenderDescr obj, global::ProtoBuf.ProtoReader reader) {
		global::TheHoldCommon.Catacombs.EDefenderType defenderType;
		while (reader.ReadFieldHeader() > 0)
			switch (reader.FieldNumber) {
			case 1:
				string text = reader.ReadString();
				if (text != null) {
					obj.Defender = text;
				}
				continue;
			case 2:
				obj.DefenderCell = reader.ReadInt32();
				continue;
			case 3:
				// Wire 0 maps to Monster and 1 to Trap; any other number, such as 2 or -1, throws.
				int value = reader.ReadInt32();
				if(value != 0) {
					if(value == 1) {
						defenderType = global::TheHoldCommon.Catacombs.EDefenderType.Trap;
					} else {
						reader.ThrowEnumException(typeof(TheHoldCommon.Catacombs.EDefenderType), value);
						// ThrowEnumException does not return; this assignment only keeps
						// defenderType definitely assigned for the line below.
						defenderType = default(TheHoldCommon.Catacombs.EDefenderType);
					}
				} else {
					defenderType = global::TheHoldCommon.Catacombs.EDefenderType.Monster;
				}
				obj.DefenderType = defenderType;
				continue;
			default:
				reader.SkipField();
				continue;
			}
		return obj;
	}
	/// <summary>
	/// Writes RoomDescr using field numbers 1 to 5, 7 and 8; number 6 is not written, and the
	/// reader sends it to SkipField if it appears.
	/// </summary>
	private static void Write(TheHoldCommon.Catacombs.RoomDescr obj, ProtoBuf.ProtoWriter writer) {
		if (((object)(obj.GetType())) != (typeof(TheHoldCommon.Catacombs.RoomDescr))) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Catacombs.RoomDescr), obj.GetType());
		byte id = obj.Id;
		if(id != default(byte)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteByte(id, writer);
		}
		bool initOpen = obj.InitOpen;
		// Only true is written; false is left out, as are a null Name and a zero Id, Housing or
		// Size.
		if(initOpen) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(initOpen, writer);
		}
		string name = obj.Name;
		if(name != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		int housing = obj.Housing;
		if(housing != default(int)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(housing, writer);
		}
		int size = obj.Size;
		if(size != default(int)) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(size, writer);
		}
		TheHoldCommon.Catacombs.ZoneType roomType = obj.RoomType;
		if(roomType != default(TheHoldCommon.Catacombs.ZoneType)) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			// The ZoneType wire numbers are fixed: Room is 0, Corridor is 1 and Mine is 2. A value
			// outside these throws.
			if(roomType != global::TheHoldCommon.Catacombs.ZoneType.Room) {
				if(roomType != global::TheHoldCommon.Catacombs.ZoneType.Corridor) {
					if(roomType != global::TheHoldCommon.Catacombs.ZoneType.Mine) {
						ProtoWriter.ThrowEnumException(writer, roomType);
					} else {
						ProtoWriter.WriteInt32(2, writer);
					}
				} else {
					ProtoWriter.WriteInt32(1, writer);
				}
			} else {
				ProtoWriter.WriteInt32(0, writer);
			}
		}
		// Each defender becomes its own field-8 sub-message, written whatever its values. A null
		// array and an empty array both write nothing, so both read back as the property's initial
		// value.
		TheHoldCommon.Catacombs.RoomDefenderDescr[] defenders = obj.DefendersDescr;
		if(defenders != null)
			foreach(TheHoldCommon.Catacombs.RoomDefenderDescr descr in defenders) {
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(null, writer);
				Write(descr, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
	}
	/// <summary>
	/// Reads RoomDescr: fields 1 to 5 and 7 overwrite single members, field 8 appends defenders,
	/// and any other number, including 6, is skipped.
	/// </summary>
	private static global::TheHoldCommon.Catacombs.RoomDescr Read(global::TheHoldCommon.Catacombs.RoomDescr obj, global::ProtoBuf.ProtoReader reader) {
		global::TheHoldCommon.Catacombs.ZoneType zoneType;
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field) {
			case 1:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Catacombs.RoomDescr(), reader);
				}
				obj.Id = reader.ReadByte();
				continue;
			case 2:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Catacombs.RoomDescr(), reader);
				}
				obj.InitOpen = reader.ReadBoolean();
				continue;
			case 3:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Catacombs.RoomDescr(), reader);
				}
				string text = reader.ReadString();
				if (text != null) {
					obj.Name = text;
				}
				continue;
			case 4:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Catacombs.RoomDescr(), reader);
				}
				obj.Housing = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Catacombs.RoomDescr(), reader);
				}
				obj.Size = reader.ReadInt32();
				continue;
			case 7:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Catacombs.RoomDescr(), reader);
				}
				// Wire values map back as 0 to Room, 1 to Corridor and 2 to Mine; anything else
				// throws, and the fallback assignment after the throw only keeps zoneType
				// definitely assigned.
				int value = reader.ReadInt32();
				if(value != 0) {
					if(value == 1) {
						zoneType = global::TheHoldCommon.Catacombs.ZoneType.Corridor;
					} else if(value == 2) {
						zoneType = global::TheHoldCommon.Catacombs.ZoneType.Mine;
					} else {
						reader.ThrowEnumException(typeof(TheHoldCommon.Catacombs.ZoneType), value);
						zoneType = default(TheHoldCommon.Catacombs.ZoneType);
					}
				} else {
					zoneType = global::TheHoldCommon.Catacombs.ZoneType.Room;
				}
				obj.RoomType = zoneType;
				continue;
			case 8:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Catacombs.RoomDescr(), reader);
				}
				// Same append scheme as Descrs: consecutive field-8 entries are collected and
				// joined after any defenders already present, so a second field-8 batch later in
				// the message adds to the first.
				global::TheHoldCommon.Catacombs.RoomDefenderDescr[] existing = obj.DefendersDescr;
				int fieldNumber = reader.FieldNumber;
				System.Collections.Generic.List<global::TheHoldCommon.Catacombs.RoomDefenderDescr> items = new System.Collections.Generic.List<global::TheHoldCommon.Catacombs.RoomDefenderDescr>();
				do {
					// Each element is read starting from the type's default value; because the
					// element reader does not allocate, this is the value it fills in and returns.
					global::TheHoldCommon.Catacombs.RoomDefenderDescr empty = default(global::TheHoldCommon.Catacombs.RoomDefenderDescr);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::TheHoldCommon.Catacombs.RoomDefenderDescr item = Read(empty, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				int existingCount;
				if(existing == null) {
					existingCount = 0;
				} else {
					existingCount = existing.Length;
				}
				global::TheHoldCommon.Catacombs.RoomDefenderDescr[] merged = new global::TheHoldCommon.Catacombs.RoomDefenderDescr[existingCount + items.Count];
				if(existingCount != 0) {
					existing.CopyTo(merged, 0);
				}
				items.CopyTo(merged, existingCount);
				if (merged != null) {
					obj.DefendersDescr = merged;
				}
				continue;
			default:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Catacombs.RoomDescr(), reader);
				}
				reader.SkipField();
				continue;
			}
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Catacombs.RoomDescr(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes RoomState. RoomId, Open and CountRooms are omitted at their defaults, but
	/// StartOpeningTime is written every time, even when it holds DateTime's default.
	/// </summary>
	private static void Write(TheHoldCommon.Rooms.RoomState obj, ProtoBuf.ProtoWriter writer) {
		if (((object)(obj.GetType())) != (typeof(TheHoldCommon.Rooms.RoomState))) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Rooms.RoomState), obj.GetType());
		byte roomId = obj.RoomId;
		if(roomId != default(byte)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteByte(roomId, writer);
		}
		bool open = obj.Open;
		if(open) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(open, writer);
		}
		System.DateTime startOpeningTime = obj.StartOpeningTime;
		// BclHelpers writes the DateTime as a nested message, hence the length-delimited String
		// wire type in the header; ReadDateTime on field 3 expects the same framing.
		ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
		BclHelpers.WriteDateTime(startOpeningTime, writer);
		byte countRooms = obj.CountRooms;
		if(countRooms != default(byte)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteByte(countRooms, writer);
		}
	}
	/// <summary>
	/// Reads RoomState field by field; field 3 goes through BclHelpers.ReadDateTime to match the
	/// Write side, and RoomId and CountRooms are read as single bytes, as they were written.
	/// </summary>
	private static global::TheHoldCommon.Rooms.RoomState Read(global::TheHoldCommon.Rooms.RoomState obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field) {
			case 1:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomState(), reader);
				}
				obj.RoomId = reader.ReadByte();
				continue;
			case 2:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomState(), reader);
				}
				obj.Open = reader.ReadBoolean();
				continue;
			case 3:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomState(), reader);
				}
				obj.StartOpeningTime = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
				continue;
			case 4:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomState(), reader);
				}
				obj.CountRooms = reader.ReadByte();
				continue;
			default:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomState(), reader);
				}
				reader.SkipField();
				continue;
			}
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomState(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes each IntPair in Values as its own field-1 sub-message through the IntPair Write
	/// overload of this class; a null or empty array writes nothing.
	/// </summary>
	private static void Write(TheHoldCommon.Rooms.RoomPriceCalc obj, ProtoBuf.ProtoWriter writer) {
		if (((object)(obj.GetType())) != (typeof(TheHoldCommon.Rooms.RoomPriceCalc))) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Rooms.RoomPriceCalc), obj.GetType());
		TheHoldCommon.Support.IntPair[] values = obj.Values;
		if(values != null)
			foreach(TheHoldCommon.Support.IntPair pair in values) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(null, writer);
				Write(pair, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
	}
	/// <summary>
	/// Reads repeated field 1 into Values and appends to any existing array, as the RoomDescr
	/// defenders are; each pair starts from default(IntPair) and is taken from Read's return value.
	/// </summary>
	private static global::TheHoldCommon.Rooms.RoomPriceCalc Read(global::TheHoldCommon.Rooms.RoomPriceCalc obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field) {
			case 1:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomPriceCalc(), reader);
				}
				global::TheHoldCommon.Support.IntPair[] existing = obj.Values;
				int fieldNumber = reader.FieldNumber;
				System.Collections.Generic.List<global::TheHoldCommon.Support.IntPair> items = new System.Collections.Generic.List<global::TheHoldCommon.Support.IntPair>();
				do {
					global::TheHoldCommon.Support.IntPair empty = default(global::TheHoldCommon.Support.IntPair);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::TheHoldCommon.Support.IntPair item = Read(empty, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				int existingCount;
				if(existing == null) {
					existingCount = 0;
				} else {
					existingCount = existing.Length;
				}
				global::TheHoldCommon.Support.IntPair[] merged = new global::TheHoldCommon.Support.IntPair[existingCount + items.Count];
				if(existingCount != 0) {
					existing.CopyTo(merged, 0);
				}
				items.CopyTo(merged, existingCount);
				if (merged != null) {
					obj.Values = merged;
				}
				continue;
			default:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomPriceCalc(), reader);
				}
				reader.SkipField();
				continue;
			}
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomPriceCalc(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Same layout as RoomPriceCalc, with Values as repeated field-1 IntPair sub-messages, so the
	/// two types share a wire format and differ only in the exact-type check.
	/// </summary>
	private static void Write(TheHoldCommon.Rooms.RoomOpenTimeCalc obj, ProtoBuf.ProtoWriter writer) {
		if (((object)(obj.GetType())) != (typeof(TheHoldCommon.Rooms.RoomOpenTimeCalc))) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Rooms.RoomOpenTimeCalc), obj.GetType());
		TheHoldCommon.Support.IntPair[] values = obj.Values;
		if(values != null)
			foreach(TheHoldCommon.Support.IntPair pair in values) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(null, writer);
				Write(pair, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
	}
	/// <summary>
	/// Mirrors the RoomPriceCalc reader but creates a RoomOpenTimeCalc. Example: with one pair
	/// already present and two read, Values ends up with length 3, the old pair first.
	/// </summary>
	private static global::TheHoldCommon.Rooms.RoomOpenTimeCalc Read(global::TheHoldCommon.Rooms.RoomOpenTimeCalc obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field) {
			case 1:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenTimeCalc(), reader);
				}
				global::TheHoldCommon.Support.IntPair[] existing = obj.Values;
				int fieldNumber = reader.FieldNumber;
				System.Collections.Generic.List<global::TheHoldCommon.Support.IntPair> items = new System.Collections.Generic.List<global::TheHoldCommon.Support.IntPair>();
				do {
					global::TheHoldCommon.Support.IntPair empty = default(global::TheHoldCommon.Support.IntPair);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::TheHoldCommon.Support.IntPair item = Read(empty, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				int existingCount;
				if(existing == null) {
					existingCount = 0;
				} else {
					existingCount = existing.Length;
				}
				global::TheHoldCommon.Support.IntPair[] merged = new global::TheHoldCommon.Support.IntPair[existingCount + items.Count];
				if(existingCount != 0) {
					existing.CopyTo(merged, 0);
				}
				items.CopyTo(merged, existingCount);
				if (merged != null) {
					obj.Values = merged;
				}
				continue;
			default:
				if (obj == null) {
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenTimeCalc(), reader);
				}
				reader.SkipField();
				continue;
			}
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheHoldCommon.Rooms.RoomOpenTimeCalc(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes RoomId as field 1 and BuyingSecond as field 2, each only when non-zero; with both at
	/// zero the message is written with no fields at all.
	/// </summary>
	private static void Write(TheHoldCommon.Rooms.CBuyingOpenRoomAnswer obj, ProtoBuf.ProtoWriter writer) {
		if (((object)(obj.GetType())) != (typeof(TheHoldCommon.Rooms.CBuyingOpenRoomAnswer))) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Rooms.CBuyingOpenRoomAnswer), obj.GetType());
		byte roomId = obj.RoomId;
		if(roomId != default(byte)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteByte(roomId, writer);
		}
		int buyingSecond = obj.BuyingSecond;
		if(buyingSecond != default(int)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(buyingSecond, writer);
		}
	}
}
