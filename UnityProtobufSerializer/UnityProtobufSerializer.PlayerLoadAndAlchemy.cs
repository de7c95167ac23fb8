/*
 * Converts game data objects to and from the protobuf wire format through typed Write and Read
 * overloads on the serializer model. Each Write first checks that the object is exactly the
 * expected type. It then emits fields in ascending number order, usually leaving out null
 * references and zero or default scalars. Each Read loops over field headers until the current
 * message or sub-message ends. It creates the target object lazily on the first field, and returns
 * a new empty object when no fields arrive. Nested objects and repeated elements go through the
 * matching Write or Read overload inside a StartSubItem/EndSubItem pair, so the calls nest as
 * deeply as the data does.
 */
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
    /// Reads a ReqLoginData2 from the current message. Field 1 holds repeated CLoginKey
    /// sub-messages, field 2 holds a boolean, and any other field is skipped. The instance argument
    /// may be null or an existing object to merge into; either way, the returned object is the one
    /// that was filled.
    /// </summary>
    static TheHoldCommon.OperationData.ReqLoginData2 Read(TheHoldCommon.OperationData.ReqLoginData2 instance, ProtoBuf.ProtoReader b) {
        int num;
        // ReadFieldHeader returns 0 when the current message or sub-message has no more fields,
        // which ends the loop.
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            // The object is created on the first field and registered with NoteObject so the
            // reader can resolve references to it. The same guard repeats in every case, so
            // whichever field comes first creates the object.
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.ReqLoginData2();
                ProtoReader.NoteObject(instance, b);
            }
            // Keys read here are appended, not substituted, and existing Keys stay at the front.
            // For example, 2 existing keys plus 3 read here give a 5-element array, with the old
            // keys at indexes 0 and 1 and the new ones at 2 to 4.
            global::TheHoldCommon.OperationData.CLoginKey[] oldItems = instance.Keys, newItems;
            var readItems = new List<TheHoldCommon.OperationData.CLoginKey>();
            // Remembers this field's number so the loop below keeps consuming consecutive entries
            // that carry the same number.
            var fieldNumber = b.FieldNumber;
            do {
                // Each key is a length-delimited sub-message. The token from StartSubItem must be
                // handed to EndSubItem, which closes that sub-message before the next header is
                // read.
                SubItemToken st0 = ProtoReader.StartSubItem(b);
                global::TheHoldCommon.OperationData.CLoginKey item = global::UnityProtobufSerializer.Read((global::TheHoldCommon.OperationData.CLoginKey)null, b);
                ProtoReader.EndSubItem(st0, b);
                readItems.Add(item);
            } while (b.TryReadFieldHeader(fieldNumber));
            int oldLength = oldItems == null ? 0 : oldItems.Length;
            newItems = new global::TheHoldCommon.OperationData.CLoginKey[oldLength + readItems.Count];
            if(oldLength != 0) {
                oldItems.CopyTo(newItems, 0);
            }
            readItems.CopyTo(newItems, oldLength);
            if(newItems != null) {
                instance.Keys = newItems;
            }
            break;
        }
        case 2: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.ReqLoginData2();
                ProtoReader.NoteObject(instance, b);
            }
            // If field 2 appears more than once, the last value read wins.
            global::System.Boolean f0 = b.ReadBoolean();
            instance.CreatePlayerAccess = f0;
            break;
        }
        default: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.ReqLoginData2();
                ProtoReader.NoteObject(instance, b);
            }
            // Unknown field numbers are skipped, so data carrying extra fields still loads.
            b.SkipField();
            break;
        }
        }
        // A message with no fields still yields a new object rather than null.
        if(instance == null) {
            instance = new TheHoldCommon.OperationData.ReqLoginData2();
            ProtoReader.NoteObject(instance, b);
        }
        return instance;
    }
    /// <summary>
    /// Writes a CPlayerLoadData field by field. The instance must not be null, because GetType is
    /// called on it before anything else.
    /// </summary>
    static void Write(global::TheHoldCommon.OperationData.CPlayerLoadData instance, ProtoWriter b) {
        // Only the exact class is accepted; a subclass throws instead of being written.
        if (instance.GetType() != typeof(global::TheHoldCommon.OperationData.CPlayerLoadData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.CPlayerLoadData), instance.GetType());
        global::System.Int64 f0 = instance.Id;
        // A zero Id is left out, so a reader merging into an existing object keeps that object's
        // Id.
        if(f0 != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt64(f0, b);
        }
        global::TheHoldCommon.OperationData.EPlayerAdminRank f1 = instance.AdminRank;
        // The default rank is not written at all. Other values are mapped to fixed wire numbers 0
        // to 3 by the switch, and any value outside the four named members throws.
        if(f1 != default(TheHoldCommon.OperationData.EPlayerAdminRank)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            switch (f1) {
            case global::TheHoldCommon.OperationData.EPlayerAdminRank.User: {
                ProtoWriter.WriteInt32(0, b);
                break;
            }
            case global::TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_GameDesigner: {
                ProtoWriter.WriteInt32(1, b);
                break;
            }
            case global::TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_Developer: {
                ProtoWriter.WriteInt32(2, b);
                break;
            }
            case global::TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_InternalTester: {
                ProtoWriter.WriteInt32(3, b);
                break;
            }
            default: {
                ProtoWriter.ThrowEnumException(b, f1);
                break;
            }
            }
        }
        // The equipment is nested as a length-delimited sub-message and is left out entirely when
        // null.
        global::TheHoldCommon.Equipment.EquipmentState f2 = instance.Equipment;
        if(f2 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            SubItemToken st0 = ProtoWriter.StartSubItem(f2, b);
            global::UnityProtobufSerializer.Write(f2, b);
            ProtoWriter.EndSubItem(st0, b);
        }
        // Energy has no null check, so field 4 is always written. Unlike the other sub-messages,
        // StartSubItem is given null instead of the object.
        global::TheHoldCommon.PlayerStats.EnergyContainer f3 = instance.Energy;
        ProtoWriter.WriteFieldHeader(4, WireType.String, b);
        SubItemToken st1 = ProtoWriter.StartSubItem(null, b);
        global::UnityProtobufSerializer.Write(f3, b);
        ProtoWriter.EndSubItem(st1, b);
        global::System.Single f4 = instance.Rate;
        // Rate is written as a 4-byte float only when non-zero. Because -0.0f compares equal to 0
        // it is left out too, while NaN compares unequal and is written.
        if(f4 != default(System.Single)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(f4, b);
        }
        // The shield time has no default check, so field 6 is always written using the
        // protobuf-net DateTime encoding.
        global::System.DateTime f5 = instance.PvPShieldFinished;
        ProtoWriter.WriteFieldHeader(6, WireType.String, b);
        BclHelpers.WriteDateTime(f5, b);
        global::TheHoldCommon.Support.CNamedDateTimes f6 = instance.NamedCooldowns;
        if(f6 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, b);
            SubItemToken st2 = ProtoWriter.StartSubItem(f6, b);
            // The cast selects the CNamedPairs<DateTime> overload, which encodes the value. Case 7
            // of Read casts the result back to CNamedDateTimes.
            global::UnityProtobufSerializer.Write((global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime>)f6, b);
            ProtoWriter.EndSubItem(st2, b);
        }
        global::TheHoldCommon.Buffs.CBattlePotions f7 = instance.BattlePotions;
        if(f7 != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, b);
            SubItemToken st3 = ProtoWriter.StartSubItem(f7, b);
            global::UnityProtobufSerializer.Write(f7, b);
            ProtoWriter.EndSubItem(st3, b);
        }
        global::System.Byte f8 = instance.LeagueIndex;
        // LeagueIndex goes out as a varint and is left out when it is 0.
        if(f8 != default(System.Byte)) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteByte(f8, b);
        }
        global::System.String f9 = instance.PlayerName;
        if(f9 != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, b);
            ProtoWriter.WriteString(f9, b);
        }
        // Field number 11 is neither written nor read in this file; Achievs uses 12.
        global::TheHoldCommon.Achievments.CAchievData f10 = instance.Achievs;
        if(f10 != null) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, b);
            SubItemToken st4 = ProtoWriter.StartSubItem(f10, b);
            global::UnityProtobufSerializer.Write(f10, b);
            ProtoWriter.EndSubItem(st4, b);
        }
        global::TheHoldCommon.Quests.CQuestStates f11 = instance.QuestStates;
        if(f11 != null) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, b);
            SubItemToken st5 = ProtoWriter.StartSubItem(f11, b);
            global::UnityProtobufSerializer.Write(f11, b);
            ProtoWriter.EndSubItem(st5, b);
        }
        // Each non-null message becomes its own field 14 entry. Null elements are dropped, so an
        // array containing nulls reads back shorter, and an empty array writes nothing.
        global::TheHoldCommon.Messages.CMessage[] f12 = instance.Messages;
        if(f12 != null) foreach(var item in f12) {
            if(item != null) {
                ProtoWriter.WriteFieldHeader(14, WireType.String, b);
                SubItemToken st6 = ProtoWriter.StartSubItem(item, b);
                global::UnityProtobufSerializer.Write(item, b);
                ProtoWriter.EndSubItem(st6, b);
            }
        }
        // The client storage pairs are nested last, as field 15, and only when present.
        global::TheHoldCommon.Support.CStringPairs f13 = instance.ClientStorage;
        if(f13 != null) {
            ProtoWriter.WriteFieldHeader(15, WireType.String, b);
            SubItemToken st7 = ProtoWriter.StartSubItem(f13, b);
            global::UnityProtobufSerializer.Write(f13, b);
            ProtoWriter.EndSubItem(st7, b);
        }
    }
    /// <summary>
    /// Reads a CPlayerLoadData, merging into instance when one is given. Where the instance already
    /// holds a sub-object, that sub-object is handed to the nested Read. Messages are appended to
    /// the existing array, not substituted.
    /// </summary>
    static global::TheHoldCommon.OperationData.CPlayerLoadData Read(global::TheHoldCommon.OperationData.CPlayerLoadData instance, ProtoReader b) {
        // Holds the decoded rank; it is only set in case 2 and copied to AdminRank there.
        global::TheHoldCommon.OperationData.EPlayerAdminRank f1 = default(TheHoldCommon.OperationData.EPlayerAdminRank);
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            global::System.Int64 f0 = b.ReadInt64();
            instance.Id = f0;
            break;
        }
        case 2: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            global::System.Int32 rawRank = b.ReadInt32();
            // Maps wire numbers 0 to 3 back to the four ranks, mirroring Write. Any other number
            // throws instead of storing an unnamed enum value.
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
                b.ThrowEnumException(typeof(global::TheHoldCommon.OperationData.EPlayerAdminRank), rawRank);
                break;
            }
            }
            instance.AdminRank = f1;
            break;
        }
        case 3: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            SubItemToken st0 = ProtoReader.StartSubItem(b);
            // The current Equipment is handed to the nested Read so it can be filled in place. A
            // null result keeps the old value.
            global::TheHoldCommon.Equipment.EquipmentState f2 = global::UnityProtobufSerializer.Read(instance.Equipment, b);
            ProtoReader.EndSubItem(st0, b);
            if(f2 != null) {
                instance.Equipment = f2;
            }
            break;
        }
        case 4: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            SubItemToken st1 = ProtoReader.StartSubItem(b);
            // Unlike the other sub-message fields, the result is assigned even when it is null.
            global::TheHoldCommon.PlayerStats.EnergyContainer f3 = global::UnityProtobufSerializer.Read(instance.Energy, b);
            ProtoReader.EndSubItem(st1, b);
            instance.Energy = f3;
            break;
        }
        case 5: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            // Reads the 4-byte float written by Write for field 5.
            global::System.Single f4 = b.ReadSingle();
            instance.Rate = f4;
            break;
        }
        case 6: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            // Decodes the same DateTime encoding used for field 6 on the write side.
            global::System.DateTime f5 = BclHelpers.ReadDateTime(b);
            instance.PvPShieldFinished = f5;
            break;
        }
        case 7: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            SubItemToken st2 = ProtoReader.StartSubItem(b);
            // When no cooldowns exist yet, a new CNamedDateTimes is created first. This way the
            // base-typed Read receives an object of the concrete type, which the cast back to
            // CNamedDateTimes expects.
            global::TheHoldCommon.Support.CNamedDateTimes f6 = (global::TheHoldCommon.Support.CNamedDateTimes)global::UnityProtobufSerializer.Read((global::TheHoldCommon.Support.CNamedPairs<global::System.DateTime>)(instance.NamedCooldowns ?? new global::TheHoldCommon.Support.CNamedDateTimes()), b);
            ProtoReader.EndSubItem(st2, b);
            if(f6 != null) {
                instance.NamedCooldowns = f6;
            }
            break;
        }
        case 8: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            SubItemToken st3 = ProtoReader.StartSubItem(b);
            global::TheHoldCommon.Buffs.CBattlePotions f7 = global::UnityProtobufSerializer.Read(instance.BattlePotions, b);
            ProtoReader.EndSubItem(st3, b);
            if(f7 != null) {
                instance.BattlePotions = f7;
            }
            break;
        }
        case 9: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            // Reads the varint written for LeagueIndex as a byte.
            global::System.Byte f8 = b.ReadByte();
            instance.LeagueIndex = f8;
            break;
        }
        case 10: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            global::System.String f9 = b.ReadString();
            // A null string leaves PlayerName as it was.
            if(f9 != null) {
                instance.PlayerName = f9;
            }
            break;
        }
        case 12: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            SubItemToken st4 = ProtoReader.StartSubItem(b);
            global::TheHoldCommon.Achievments.CAchievData f10 = global::UnityProtobufSerializer.Read(instance.Achievs, b);
            ProtoReader.EndSubItem(st4, b);
            if(f10 != null) {
                instance.Achievs = f10;
            }
            break;
        }
        case 13: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            SubItemToken st5 = ProtoReader.StartSubItem(b);
            global::TheHoldCommon.Quests.CQuestStates f11 = global::UnityProtobufSerializer.Read(instance.QuestStates, b);
            ProtoReader.EndSubItem(st5, b);
            if(f11 != null) {
                instance.QuestStates = f11;
            }
            break;
        }
        case 14: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            // Messages arriving as field 14 are appended after any already on the instance, as
            // with the login keys above. Each one is decoded into a new object, because null is
            // passed to the nested Read.
            global::TheHoldCommon.Messages.CMessage[] oldItems = instance.Messages, newItems;
            var readItems = new List<TheHoldCommon.Messages.CMessage>();
            var fieldNumber = b.FieldNumber;
            do {
                SubItemToken st6 = ProtoReader.StartSubItem(b);
                global::TheHoldCommon.Messages.CMessage item = global::UnityProtobufSerializer.Read((global::TheHoldCommon.Messages.CMessage)null, b);
                ProtoReader.EndSubItem(st6, b);
                readItems.Add(item);
            } while (b.TryReadFieldHeader(fieldNumber));
            // With no existing messages and 3 read, oldLength is 0 and the new array holds exactly
            // those 3.
            int oldLength = oldItems == null ? 0 : oldItems.Length;
            newItems = new global::TheHoldCommon.Messages.CMessage[oldLength + readItems.Count];
            if(oldLength != 0) {
                oldItems.CopyTo(newItems, 0);
            }
            readItems.CopyTo(newItems, oldLength);
            if(newItems != null) {
                instance.Messages = newItems;
            }
            break;
        }
        case 15: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            SubItemToken st7 = ProtoReader.StartSubItem(b);
            // The existing ClientStorage is handed to the nested Read so the pairs can be merged
            // into it; a null result keeps the old value.
            global::TheHoldCommon.Support.CStringPairs f13 = global::UnityProtobufSerializer.Read(instance.ClientStorage, b);
            ProtoReader.EndSubItem(st7, b);
            if(f13 != null) {
                instance.ClientStorage = f13;
            }
            break;
        }
        default: {
            if(instance == null) {
                instance = new TheHoldCommon.OperationData.CPlayerLoadData();
                ProtoReader.NoteObject(instance, b);
            }
            b.SkipField();
            break;
        }
        }
        // Guarantees that a non-null object is returned even for an empty sub-message.
        if(instance == null) {
            instance = new TheHoldCommon.OperationData.CPlayerLoadData();
            ProtoReader.NoteObject(instance, b);
        }
        return instance;
    }
    /// <summary>
    /// Writes the three strings of an AlchemyIncome as fields 1 to 3, leaving out any that are
    /// null. An empty string is not null, so it is still written.
    /// </summary>
    static void Write(global::TheHoldCommon.Alchemy.AlchemyIncome instance, ProtoWriter b) {
        if (instance.GetType() != typeof(global::TheHoldCommon.Alchemy.AlchemyIncome)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.AlchemyIncome), instance.GetType());
        global::System.String f0 = instance.Body;
        if(f0 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(f0, b);
        }
        global::System.String f1 = instance.Mod1;
        if(f1 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(f1, b);
        }
        global::System.String f2 = instance.Mod2;
        if(f2 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(f2, b);
        }
    }
    /// <summary>
    /// Reads fields 1 to 3 into Body, Mod1 and Mod2. A missing field or null string leaves the
    /// existing value, and the method never returns null.
    /// </summary>
    static global::TheHoldCommon.Alchemy.AlchemyIncome Read(global::TheHoldCommon.Alchemy.AlchemyIncome instance, ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if(instance == null) {
                instance = new TheHoldCommon.Alchemy.AlchemyIncome();
                ProtoReader.NoteObject(instance, b);
            }
            global::System.String f0 = b.ReadString();
            if(f0 != null) {
                instance.Body = f0;
            }
            break;
        }
        case 2: {
            if(instance == null) {
                instance = new TheHoldCommon.Alchemy.AlchemyIncome();
                ProtoReader.NoteObject(instance, b);
            }
            global::System.String f1 = b.ReadString();
            if(f1 != null) {
                instance.Mod1 = f1;
            }
            break;
        }
        case 3: {
            if(instance == null) {
                instance = new TheHoldCommon.Alchemy.AlchemyIncome();
                ProtoReader.NoteObject(instance, b);
            }
            global::System.String f2 = b.ReadString();
            if(f2 != null) {
                instance.Mod2 = f2;
            }
            break;
        }
        default: {
            if(instance == null) {
                instance = new TheHoldCommon.Alchemy.AlchemyIncome();
                ProtoReader.NoteObject(instance, b);
            }
            b.SkipField();
            break;
        }
        }
        if(instance == null) {
            instance = new TheHoldCommon.Alchemy.AlchemyIncome();
            ProtoReader.NoteObject(instance, b);
        }
        return instance;
    }
    /// <summary>
    /// Writes only the Recipes array, as repeated field 3 sub-messages. No field 1 or 2 is emitted
    /// here, and null recipes are skipped, so a reader sees fewer entries.
    /// </summary>
    static void Write(global::TheHoldCommon.Alchemy.AlchemyClientStaticData instance, ProtoWriter b) {
        if (instance.GetType() != typeof(global::TheHoldCommon.Alchemy.AlchemyClientStaticData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.AlchemyClientStaticData), instance.GetType());
        global::TheHoldCommon.Alchemy.AlchemyRecipe[] f0 = instance.Recipes;
        if(f0 != null) foreach(var item in f0) {
            if(item != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken st0 = ProtoWriter.StartSubItem(item, b);
                global::UnityProtobufSerializer.Write(item, b);
                ProtoWriter.EndSubItem(st0, b);
            }
        }
    }
    /// <summary>
    /// Only field 3 is understood, and other numbers are skipped. Recipes read here are appended
    /// after any already on the instance, each one decoded into a new object.
    /// </summary>
    static global::TheHoldCommon.Alchemy.AlchemyClientStaticData Read(global::TheHoldCommon.Alchemy.AlchemyClientStaticData instance, ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
        case 3: {
            if(instance == null) {
                instance = new TheHoldCommon.Alchemy.AlchemyClientStaticData();
                ProtoReader.NoteObject(instance, b);
            }
            global::TheHoldCommon.Alchemy.AlchemyRecipe[] oldItems = instance.Recipes, newItems;
            var readItems = new List<TheHoldCommon.Alchemy.AlchemyRecipe>();
            var fieldNumber = b.FieldNumber;
            do {
                SubItemToken st0 = ProtoReader.StartSubItem(b);
                global::TheHoldCommon.Alchemy.AlchemyRecipe item = global::UnityProtobufSerializer.Read((global::TheHoldCommon.Alchemy.AlchemyRecipe)null, b);
                ProtoReader.EndSubItem(st0, b);
                readItems.Add(item);
            } while (b.TryReadFieldHeader(fieldNumber));
            // For example, 2 recipes already present plus 4 read give oldLength 2 and a 6-element
            // array, with the new recipes at indexes 2 to 5.
            int oldLength = oldItems == null ? 0 : oldItems.Length;
            newItems = new global::TheHoldCommon.Alchemy.AlchemyRecipe[oldLength + readItems.Count];
            if(oldLength != 0) {
                oldItems.CopyTo(newItems, 0);
            }
            readItems.CopyTo(newItems, oldLength);
            if(newItems != null) {
                instance.Recipes = newItems;
            }
            break;
        }
        default: {
            if(instance == null) {
                instance = new TheHoldCommon.Alchemy.AlchemyClientStaticData();
                ProtoReader.NoteObject(instance, b);
            }
            b.SkipField();
            break;
        }
        }
        if(instance == null) {
            instance = new TheHoldCommon.Alchemy.AlchemyClientStaticData();
            ProtoReader.NoteObject(instance, b);
        }
        return instance;
    }
    /// <summary>
    /// Writes an AlchemyRecipe: the Result string, the nested Income message, then four integers as
    /// fields 3 to 6. Null references and zero integers are left out, so a merging reader keeps
    /// whatever it already holds for them.
    /// </summary>
    static void Write(global::TheHoldCommon.Alchemy.AlchemyRecipe instance, ProtoWriter b) {
        if (instance.GetType() != typeof(global::TheHoldCommon.Alchemy.AlchemyRecipe)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.AlchemyRecipe), instance.GetType());
        global::System.String f0 = instance.Result;
        if(f0 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(f0, b);
        }
        // Income is nested through the AlchemyIncome Write overload in this file as a
        // length-delimited sub-message.
        global::TheHoldCommon.Alchemy.AlchemyIncome f1 = instance.Income;
        if(f1 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            SubItemToken st0 = ProtoWriter.StartSubItem(f1, b);
            global::UnityProtobufSerializer.Write(f1, b);
            ProtoWriter.EndSubItem(st0, b);
        }
        global::System.Int32 f2 = instance.Price;
        // Int32 values are written as varints, so a negative Price, Time, PlayerLevel or ExpReward
        // takes the full ten-byte form on the wire.
        if(f2 != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(f2, b);
        }
        global::System.Int32 f3 = instance.Time;
        if(f3 != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(f3, b);
        }
        global::System.Int32 f4 = instance.PlayerLevel;
        if(f4 != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(f4, b);
        }
        global::System.Int32 f5 = instance.ExpReward;
        if(f5 != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(f5, b);
        }
    }

}
