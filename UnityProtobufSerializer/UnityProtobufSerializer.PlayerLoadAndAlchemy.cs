using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using TheHoldCommon.OperationData;
using TheHoldCommon.Alchemy;
using TheHoldCommon.Equipment;
using TheHoldCommon.Achievments;
using TheHoldCommon.Support;
using TheHoldCommon.Quests;
using TheHoldCommon.Buffs;
using TheHoldCommon.Messages;
public sealed partial class UnityProtobufSerializer : TypeModel {
    /// <summary>
    /// Reads into the given instance when one is passed, so fields in the stream overwrite or
    /// extend it. Otherwise the object is created on the first field. An empty message still yields
    /// a new default object, never null. NoteObject registers each new object with the reader
    /// before its fields are read.
    /// </summary>
    static TheHoldCommon.OperationData.ReqLoginData2 Read(TheHoldCommon.OperationData.ReqLoginData2 a, ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if(a == null) {
                global::TheHoldCommon.OperationData.ReqLoginData2 z = new TheHoldCommon.OperationData.ReqLoginData2();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            global::TheHoldCommon.OperationData.CLoginKey[] oldItems = a.Keys, newItems;
            var __list = new List<TheHoldCommon.OperationData.CLoginKey>();
            // The field number is captured before the loop because TryReadFieldHeader only
            // consumes the next header when it carries this same number. Any other field ends the
            // run and is left for the outer switch.
            var __tmp_fieldNumber = b.FieldNumber;
            do {
                SubItemToken st0 = ProtoReader.StartSubItem(b);
                // Each element is read into a new object rather than merged into an existing one,
                // because null is passed as the target.
                global::TheHoldCommon.OperationData.CLoginKey item = global::UnityProtobufSerializer.Read((global::TheHoldCommon.OperationData.CLoginKey)null, b);
                ProtoReader.EndSubItem(st0, b);
                __list.Add(item);
            } while (b.TryReadFieldHeader(__tmp_fieldNumber));
            // Repeated fields append instead of replace: an existing Keys array of 2 and 3 items
            // read here give a 5-element array, old items at 0–1 and new ones at 2–4. A second run
            // of field 1 later in the same message appends again.
            int oldLength = oldItems == null ? 0 : oldItems.Length;
            // The field number is no longer needed after the loop, so this variable is reused as
            // the copy offset for the items just read.
            __tmp_fieldNumber = oldLength;
            newItems = new global::TheHoldCommon.OperationData.CLoginKey[oldLength + __list.Count];
            if(oldLength != 0) {
                oldItems.CopyTo(newItems, 0);
            }
            __list.CopyTo(newItems, __tmp_fieldNumber);
            if(newItems != null) {
                a.Keys = newItems;
            }
            break;
        }
        case 2: {
            if(a == null) {
                global::TheHoldCommon.OperationData.ReqLoginData2 z = new TheHoldCommon.OperationData.ReqLoginData2();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            // A bool is read as a varint, where any nonzero value counts as true.
            global::System.Boolean f0 = (global::System.Boolean)b.ReadBoolean();
            a.CreatePlayerAccess = f0;
            break;
        }
        default: {
            if(a == null) {
                global::TheHoldCommon.OperationData.ReqLoginData2 z = new TheHoldCommon.OperationData.ReqLoginData2();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            b.SkipField();
            break;
        }
        }
        if(a == null) {
            global::TheHoldCommon.OperationData.ReqLoginData2 z = new TheHoldCommon.OperationData.ReqLoginData2();
            ProtoReader.NoteObject(z, b);
            a = z;
        }
        return a;
    }
    static void Write(global::TheHoldCommon.OperationData.CPlayerLoadData a, ProtoWriter b) {
        // Only the exact type is accepted. A subclass instance throws, because no subtype layout
        // is defined for this message.
        if (((object)(a)).GetType() != typeof(global::TheHoldCommon.OperationData.CPlayerLoadData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.CPlayerLoadData), ((object)(a)).GetType());
        global::System.Int64 f0 = (global::System.Int64)a.Id;
        // A zero Id is not written. On reading, the object keeps whatever Id it was constructed or
        // passed in with.
        if((long)f0 != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt64(f0, b);
        }
        global::TheHoldCommon.OperationData.EPlayerAdminRank f1 = (global::TheHoldCommon.OperationData.EPlayerAdminRank)a.AdminRank;
        // The default rank is not written at all. The reader then keeps the rank the constructed
        // object already holds.
        if(f1 != default(TheHoldCommon.OperationData.EPlayerAdminRank)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            // Wire numbers 0–3 are fixed here rather than taken from the enum's numeric values.
            // Reordering or renumbering the enum members leaves the wire format unchanged. Any
            // other value throws instead of being written.
            switch (f1) {
            case global::TheHoldCommon.OperationData.EPlayerAdminRank.User: {
                ProtoWriter.WriteInt32((int)0, b);
                break;
            }
            case global::TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_GameDesigner: {
                ProtoWriter.WriteInt32((int)1, b);
                break;
            }
            case global::TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_Developer: {
                ProtoWriter.WriteInt32((int)2, b);
                break;
            }
            case global::TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_InternalTester: {
                ProtoWriter.WriteInt32((int)3, b);
                break;
            }
            default: {
                ProtoWriter.ThrowEnumException(b, f1);
                break;
            }
            }
        }
        global::TheHoldCommon.Equipment.EquipmentState f2 = (global::TheHoldCommon.Equipment.EquipmentState)a.Equipment;
        if(f2 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            SubItemToken st0 = ProtoWriter.StartSubItem(f2, b);
            global::UnityProtobufSerializer.Write(f2, b);
            ProtoWriter.EndSubItem(st0, b);
        }
        global::TheHoldCommon.PlayerStats.EnergyContainer f3 = (global::TheHoldCommon.PlayerStats.EnergyContainer)a.Energy;
        // Unlike the other nested messages, Energy is written with no null check, so field 4 is
        // always present. No instance is passed to StartSubItem, so this item is not part of the
        // writer's recursion check.
        ProtoWriter.WriteFieldHeader(4, WireType.String, b);
        SubItemToken st1 = ProtoWriter.StartSubItem((object)null, b);
        global::UnityProtobufSerializer.Write(f3, b);
        ProtoWriter.EndSubItem(st1, b);
        global::System.Single f4 = (global::System.Single)a.Rate;
        // A zero Rate is not written, and -0.0 compares equal to 0, so it is not written either.
        // NaN is not equal to 0, so it is written.
        if(f4 != default(System.Single)) {
            // A Single always takes 4 bytes after the header under Fixed32, whatever its value.
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(f4, b);
        }
        global::System.DateTime f5 = (global::System.DateTime)a.PvPShieldFinished;
        // Always written, even for a default DateTime. BclHelpers writes it as a nested message,
        // which is why the wire type is String and not Varint or Fixed64.
        ProtoWriter.WriteFieldHeader(6, WireType.String, b);
        BclHelpers.WriteDateTime(f5, b);
        global::TheHoldCommon.Support.CNamedDateTimes f6 = (global::TheHoldCommon.Support.CNamedDateTimes)a.NamedCooldowns;
        if(f6 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, b);
            SubItemToken st2 = ProtoWriter.StartSubItem(f6, b);
            // Serialized through the CNamedPairs<DateTime> method, and the reader at field 7 uses
            // the same method. Only that type's layout is on the wire.
            global::UnityProtobufSerializer.Write((global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime>)f6, b);
            ProtoWriter.EndSubItem(st2, b);
        }
        global::TheHoldCommon.Buffs.CBattlePotions f7 = (global::TheHoldCommon.Buffs.CBattlePotions)a.BattlePotions;
        if(f7 != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, b);
            SubItemToken st3 = ProtoWriter.StartSubItem(f7, b);
            global::UnityProtobufSerializer.Write(f7, b);
            ProtoWriter.EndSubItem(st3, b);
        }
        // LeagueIndex 0 is omitted. Any other byte value (1–255) takes 1 or 2 bytes as a varint.
        global::System.Byte f8 = (global::System.Byte)a.LeagueIndex;
        if((byte)f8 != default(System.Byte)) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteByte(f8, b);
        }
        global::System.String f9 = (global::System.String)a.PlayerName;
        if(f9 != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, b);
            ProtoWriter.WriteString(f9, b);
        }
        global::TheHoldCommon.Achievments.CAchievData f10 = (global::TheHoldCommon.Achievments.CAchievData)a.Achievs;
        if(f10 != null) {
            // No field 11 is written. A field 11 arriving from another peer is dropped by the
            // reader's default branch.
            ProtoWriter.WriteFieldHeader(12, WireType.String, b);
            SubItemToken st4 = ProtoWriter.StartSubItem(f10, b);
            global::UnityProtobufSerializer.Write(f10, b);
            ProtoWriter.EndSubItem(st4, b);
        }
        global::TheHoldCommon.Quests.CQuestStates f11 = (global::TheHoldCommon.Quests.CQuestStates)a.QuestStates;
        if(f11 != null) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, b);
            SubItemToken st5 = ProtoWriter.StartSubItem(f11, b);
            global::UnityProtobufSerializer.Write(f11, b);
            ProtoWriter.EndSubItem(st5, b);
        }
        global::TheHoldCommon.Messages.CMessage[] f12 = (global::TheHoldCommon.Messages.CMessage[])a.Messages;
        // Each message is written as its own field-14 entry. Null elements are dropped, so [m0,
        // null, m2] reads back as a 2-element array and indices shift.
        if(f12 != null) foreach(var item in f12) {
            if(item != null) {
                ProtoWriter.WriteFieldHeader(14, WireType.String, b);
                SubItemToken st6 = ProtoWriter.StartSubItem(item, b);
                global::UnityProtobufSerializer.Write(item, b);
                ProtoWriter.EndSubItem(st6, b);
            }
        }
        global::TheHoldCommon.Support.CStringPairs f13 = (global::TheHoldCommon.Support.CStringPairs)a.ClientStorage;
        if(f13 != null) {
            ProtoWriter.WriteFieldHeader(15, WireType.String, b);
            SubItemToken st7 = ProtoWriter.StartSubItem(f13, b);
            global::UnityProtobufSerializer.Write(f13, b);
            ProtoWriter.EndSubItem(st7, b);
        }
    }
    static global::TheHoldCommon.OperationData.CPlayerLoadData Read(global::TheHoldCommon.OperationData.CPlayerLoadData a, ProtoReader b) {
        // Declared outside the loop, so if field 2 appears more than once, the last value read
        // wins.
        global::TheHoldCommon.OperationData.EPlayerAdminRank f1 = default(TheHoldCommon.OperationData.EPlayerAdminRank);
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            global::System.Int64 f0 = (global::System.Int64)b.ReadInt64();
            a.Id = f0;
            break;
        }
        case 2: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            global::System.Int32 rawRank = b.ReadInt32();
            switch (rawRank) {
            case 0: {
                f1 = global::TheHoldCommon.OperationData.EPlayerAdminRank.User;
                break;
            }
            case 1: {
                f1 = global::TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_GameDesigner;
                break;
            }
            case 2: {
                f1 = global::TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_Developer;
                break;
            }
            case 3: {
                f1 = global::TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_InternalTester;
                break;
            }
            default: {
                // A rank number outside 0–3, including one added by a newer peer, makes the whole
                // read fail rather than being skipped.
                b.ThrowEnumException(typeof(global::TheHoldCommon.OperationData.EPlayerAdminRank), rawRank);
                break;
            }
            }
            a.AdminRank = f1;
            break;
        }
        case 3: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            // StartSubItem/EndSubItem bound the nested read to the item's declared length, so a
            // nested reader cannot run into the parent's next field.
            SubItemToken st0 = ProtoReader.StartSubItem(b);
            // The existing Equipment is passed in, so the nested message merges into it. A
            // repeated field 3 merges again rather than replacing the object. A null result keeps
            // the current value.
            global::TheHoldCommon.Equipment.EquipmentState f2 = (global::TheHoldCommon.Equipment.EquipmentState)global::UnityProtobufSerializer.Read((global::TheHoldCommon.Equipment.EquipmentState)a.Equipment, b);
            ProtoReader.EndSubItem(st0, b);
            if(f2 != null) {
                a.Equipment = f2;
            }
            break;
        }
        case 4: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            SubItemToken st1 = ProtoReader.StartSubItem(b);
            global::TheHoldCommon.PlayerStats.EnergyContainer f3 = (global::TheHoldCommon.PlayerStats.EnergyContainer)global::UnityProtobufSerializer.Read((global::TheHoldCommon.PlayerStats.EnergyContainer)a.Energy, b);
            ProtoReader.EndSubItem(st1, b);
            // Assigned without a null check, unlike the other nested fields.
            a.Energy = f3;
            break;
        }
        case 5: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            global::System.Single f4 = (global::System.Single)b.ReadSingle();
            a.Rate = f4;
            break;
        }
        case 6: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            global::System.DateTime f5 = (global::System.DateTime)BclHelpers.ReadDateTime(b);
            a.PvPShieldFinished = f5;
            break;
        }
        case 7: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            SubItemToken st2 = ProtoReader.StartSubItem(b);
            global::TheHoldCommon.Support.CNamedDateTimes f6 = (global::TheHoldCommon.Support.CNamedDateTimes)(object)global::UnityProtobufSerializer.Read((global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime>)(a.NamedCooldowns ?? new global::TheHoldCommon.Support.CNamedDateTimes()), b);
            ProtoReader.EndSubItem(st2, b);
            if(f6 != null) {
                a.NamedCooldowns = f6;
            }
            break;
        }
        case 8: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            SubItemToken st3 = ProtoReader.StartSubItem(b);
            global::TheHoldCommon.Buffs.CBattlePotions f7 = (global::TheHoldCommon.Buffs.CBattlePotions)global::UnityProtobufSerializer.Read((global::TheHoldCommon.Buffs.CBattlePotions)a.BattlePotions, b);
            ProtoReader.EndSubItem(st3, b);
            if(f7 != null) {
                a.BattlePotions = f7;
            }
            break;
        }
        case 9: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            global::System.Byte f8 = (global::System.Byte)b.ReadByte();
            a.LeagueIndex = f8;
            break;
        }
        case 10: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            // A name that is absent from the stream leaves PlayerName as constructed. A present
            // but empty name sets it to an empty string.
            global::System.String f9 = (global::System.String)b.ReadString();
            if(f9 != null) {
                a.PlayerName = f9;
            }
            break;
        }
        case 12: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            SubItemToken st4 = ProtoReader.StartSubItem(b);
            global::TheHoldCommon.Achievments.CAchievData f10 = (global::TheHoldCommon.Achievments.CAchievData)global::UnityProtobufSerializer.Read((global::TheHoldCommon.Achievments.CAchievData)a.Achievs, b);
            ProtoReader.EndSubItem(st4, b);
            if(f10 != null) {
                a.Achievs = f10;
            }
            break;
        }
        case 13: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            SubItemToken st5 = ProtoReader.StartSubItem(b);
            global::TheHoldCommon.Quests.CQuestStates f11 = (global::TheHoldCommon.Quests.CQuestStates)global::UnityProtobufSerializer.Read((global::TheHoldCommon.Quests.CQuestStates)a.QuestStates, b);
            ProtoReader.EndSubItem(st5, b);
            if(f11 != null) {
                a.QuestStates = f11;
            }
            break;
        }
        case 14: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            global::TheHoldCommon.Messages.CMessage[] oldItems = a.Messages, newItems;
            var __list = new List<TheHoldCommon.Messages.CMessage>();
            var __tmp_fieldNumber = b.FieldNumber;
            do {
                SubItemToken st6 = ProtoReader.StartSubItem(b);
                global::TheHoldCommon.Messages.CMessage item = global::UnityProtobufSerializer.Read((global::TheHoldCommon.Messages.CMessage)null, b);
                ProtoReader.EndSubItem(st6, b);
                __list.Add(item);
            } while (b.TryReadFieldHeader(__tmp_fieldNumber));
            int oldLength = oldItems == null ? 0 : oldItems.Length;
            __tmp_fieldNumber = oldLength;
            newItems = new global::TheHoldCommon.Messages.CMessage[oldLength + __list.Count];
            if(oldLength != 0) {
                oldItems.CopyTo(newItems, 0);
            }
            __list.CopyTo(newItems, __tmp_fieldNumber);
            if(newItems != null) {
                a.Messages = newItems;
            }
            break;
        }
        case 15: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            SubItemToken st7 = ProtoReader.StartSubItem(b);
            global::TheHoldCommon.Support.CStringPairs f13 = (global::TheHoldCommon.Support.CStringPairs)global::UnityProtobufSerializer.Read((global::TheHoldCommon.Support.CStringPairs)a.ClientStorage, b);
            ProtoReader.EndSubItem(st7, b);
            if(f13 != null) {
                a.ClientStorage = f13;
            }
            break;
        }
        // Unknown field numbers are skipped rather than rejected, so fields added by a newer peer
        // are ignored. The object is still created for a message that holds only unknown fields.
        default: {
            if(a == null) {
                global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            b.SkipField();
            break;
        }
        }
        // Reached when the stream held no fields. It guarantees a non-null result.
        if(a == null) {
            global::TheHoldCommon.OperationData.CPlayerLoadData z = new TheHoldCommon.OperationData.CPlayerLoadData();
            ProtoReader.NoteObject(z, b);
            a = z;
        }
        return a;
    }
    /// <summary>
    /// Each of the three strings is written only when non-null. An empty string is written as a
    /// zero-length field and reads back as empty, not null.
    /// </summary>
    static void Write(global::TheHoldCommon.Alchemy.AlchemyIncome a, ProtoWriter b) {
        if (((object)(a)).GetType() != typeof(global::TheHoldCommon.Alchemy.AlchemyIncome)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.AlchemyIncome), ((object)(a)).GetType());
        global::System.String f0 = (global::System.String)a.Body;
        if(f0 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(f0, b);
        }
        global::System.String f1 = (global::System.String)a.Mod1;
        if(f1 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(f1, b);
        }
        global::System.String f2 = (global::System.String)a.Mod2;
        if(f2 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(f2, b);
        }
    }
    static global::TheHoldCommon.Alchemy.AlchemyIncome Read(global::TheHoldCommon.Alchemy.AlchemyIncome a, ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if(a == null) {
                global::TheHoldCommon.Alchemy.AlchemyIncome z = new TheHoldCommon.Alchemy.AlchemyIncome();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            // An absent field leaves the property as constructed. A present field always sets it,
            // because ReadString yields a string for an empty payload.
            global::System.String f0 = (global::System.String)b.ReadString();
            if(f0 != null) {
                a.Body = f0;
            }
            break;
        }
        case 2: {
            if(a == null) {
                global::TheHoldCommon.Alchemy.AlchemyIncome z = new TheHoldCommon.Alchemy.AlchemyIncome();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            global::System.String f1 = (global::System.String)b.ReadString();
            if(f1 != null) {
                a.Mod1 = f1;
            }
            break;
        }
        case 3: {
            if(a == null) {
                global::TheHoldCommon.Alchemy.AlchemyIncome z = new TheHoldCommon.Alchemy.AlchemyIncome();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            global::System.String f2 = (global::System.String)b.ReadString();
            if(f2 != null) {
                a.Mod2 = f2;
            }
            break;
        }
        default: {
            if(a == null) {
                global::TheHoldCommon.Alchemy.AlchemyIncome z = new TheHoldCommon.Alchemy.AlchemyIncome();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            b.SkipField();
            break;
        }
        }
        if(a == null) {
            global::TheHoldCommon.Alchemy.AlchemyIncome z = new TheHoldCommon.Alchemy.AlchemyIncome();
            ProtoReader.NoteObject(z, b);
            a = z;
        }
        return a;
    }
    static void Write(global::TheHoldCommon.Alchemy.AlchemyClientStaticData a, ProtoWriter b) {
        if (((object)(a)).GetType() != typeof(global::TheHoldCommon.Alchemy.AlchemyClientStaticData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.AlchemyClientStaticData), ((object)(a)).GetType());
        // Recipes use field number 3 and no fields 1 or 2 are written. On reading, any other
        // number goes to SkipField.
        global::TheHoldCommon.Alchemy.AlchemyRecipe[] f0 = (global::TheHoldCommon.Alchemy.AlchemyRecipe[])a.Recipes;
        if(f0 != null) foreach(var item in f0) {
            if(item != null) {
                // One header per recipe, with null recipes left out, so the count read back can be
                // lower than the array length.
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken st0 = ProtoWriter.StartSubItem(item, b);
                global::UnityProtobufSerializer.Write(item, b);
                ProtoWriter.EndSubItem(st0, b);
            }
        }
    }
    static global::TheHoldCommon.Alchemy.AlchemyClientStaticData Read(global::TheHoldCommon.Alchemy.AlchemyClientStaticData a, ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
        case 3: {
            if(a == null) {
                global::TheHoldCommon.Alchemy.AlchemyClientStaticData z = new TheHoldCommon.Alchemy.AlchemyClientStaticData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            // Recipes read here are appended after any already on the passed instance.
            global::TheHoldCommon.Alchemy.AlchemyRecipe[] oldItems = a.Recipes, newItems;
            var __list = new List<TheHoldCommon.Alchemy.AlchemyRecipe>();
            var __tmp_fieldNumber = b.FieldNumber;
            do {
                SubItemToken st0 = ProtoReader.StartSubItem(b);
                global::TheHoldCommon.Alchemy.AlchemyRecipe item = global::UnityProtobufSerializer.Read((global::TheHoldCommon.Alchemy.AlchemyRecipe)null, b);
                ProtoReader.EndSubItem(st0, b);
                __list.Add(item);
            } while (b.TryReadFieldHeader(__tmp_fieldNumber));
            int oldLength = oldItems == null ? 0 : oldItems.Length;
            __tmp_fieldNumber = oldLength;
            newItems = new global::TheHoldCommon.Alchemy.AlchemyRecipe[oldLength + __list.Count];
            if(oldLength != 0) {
                oldItems.CopyTo(newItems, 0);
            }
            __list.CopyTo(newItems, __tmp_fieldNumber);
            if(newItems != null) {
                a.Recipes = newItems;
            }
            break;
        }
        default: {
            if(a == null) {
                global::TheHoldCommon.Alchemy.AlchemyClientStaticData z = new TheHoldCommon.Alchemy.AlchemyClientStaticData();
                ProtoReader.NoteObject(z, b);
                a = z;
            }
            b.SkipField();
            break;
        }
        }
        if(a == null) {
            global::TheHoldCommon.Alchemy.AlchemyClientStaticData z = new TheHoldCommon.Alchemy.AlchemyClientStaticData();
            ProtoReader.NoteObject(z, b);
            a = z;
        }
        return a;
    }
    static void Write(global::TheHoldCommon.Alchemy.AlchemyRecipe a, ProtoWriter b) {
        if (((object)(a)).GetType() != typeof(global::TheHoldCommon.Alchemy.AlchemyRecipe)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.AlchemyRecipe), ((object)(a)).GetType());
        global::System.String f0 = (global::System.String)a.Result;
        if(f0 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(f0, b);
        }
        global::TheHoldCommon.Alchemy.AlchemyIncome f1 = (global::TheHoldCommon.Alchemy.AlchemyIncome)a.Income;
        if(f1 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            SubItemToken st0 = ProtoWriter.StartSubItem(f1, b);
            global::UnityProtobufSerializer.Write(f1, b);
            ProtoWriter.EndSubItem(st0, b);
        }
        global::System.Int32 f2 = (global::System.Int32)a.Price;
        // Zero Price, Time, PlayerLevel and ExpReward are all omitted. A negative Int32 is
        // sign-extended to a 64-bit varint, so -1 takes 10 bytes after the header, while 300 takes
        // 2.
        if((int)f2 != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(f2, b);
        }
        global::System.Int32 f3 = (global::System.Int32)a.Time;
        if((int)f3 != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(f3, b);
        }
        global::System.Int32 f4 = (global::System.Int32)a.PlayerLevel;
        if((int)f4 != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(f4, b);
        }
        global::System.Int32 f5 = (global::System.Int32)a.ExpReward;
        if((int)f5 != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(f5, b);
        }
    }

}
