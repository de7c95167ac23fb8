/*
 * Serialization code in the protobuf-net wire format for one company descriptor type and several
 * game enums, as a partial piece of a TypeModel subclass. Each enum is written as a varint in
 * field 1 and read back as a raw int32. Both directions check the number against a fixed range and
 * call ThrowEnumException when it falls outside. The company descriptor stores its map array as
 * repeated length-delimited field 1 sub-messages. It hands each element to the CPvEMapDescr
 * overloads of Write and Read, so those overloads must use the same layout.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591

public sealed partial class UnityProtobufSerializer : TypeModel
{
    private static global::TheHoldCommon.ShopData.EShopItemType Read(global::TheHoldCommon.ShopData.EShopItemType value, ProtoReader source)
    {
        // The value parameter is ignored; only the int32 just read matters, and 0 through 5 are
        // accepted, so 5 maps directly while 6 or -1 go to the exception path.
        var num = source.ReadInt32();
        if (num >= 0 && num <= 5) return (global::TheHoldCommon.ShopData.EShopItemType)num;
        source.ThrowEnumException(typeof(global::TheHoldCommon.ShopData.EShopItemType), num);
        // Reached only if the exception call returns, giving the enum's zero value.
        return default(global::TheHoldCommon.ShopData.EShopItemType);
    }
    private static void Write(TheHoldCommon.PvE.CPvECompanyDescr obj, ProtoWriter dest)
    {
        // Only the exact type is written; a derived instance is rejected rather than silently
        // losing its extra data.
        if (obj.GetType() != typeof(TheHoldCommon.PvE.CPvECompanyDescr)) TypeModel.ThrowUnexpectedSubtype(typeof(TheHoldCommon.PvE.CPvECompanyDescr), obj.GetType());
        TheHoldCommon.PvE.CPvEMapDescr[] mapsDescrs = obj.MapsDescrs;
        // A null array writes no bytes at all, which a reader cannot tell apart from an empty
        // array.
        if (mapsDescrs == null) return;
        foreach (TheHoldCommon.PvE.CPvEMapDescr mapsDescr in mapsDescrs)
        {
            // Null elements are skipped, so an array of three with one null reads back as two
            // elements.
            if (mapsDescr == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The token from StartSubItem must be passed to EndSubItem after the nested write so
            // the length prefix of this sub-message is filled in.
            SubItemToken token = ProtoWriter.StartSubItem(mapsDescr, dest);
            Write(mapsDescr, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    private static global::TheHoldCommon.PvE.CPvECompanyDescr Read(global::TheHoldCommon.PvE.CPvECompanyDescr value, ProtoReader source)
    {
        // Reads field headers until one is zero or less, which marks the end of this message or
        // sub-message.
        while (true)
        {
            int field = source.ReadFieldHeader();
            if (field <= 0) break;
            if (field == 1)
            {
                if (value == null)
                {
                    // The instance is created lazily on first data, and NoteObject registers it
                    // with the reader before its children are read, for reference tracking.
                    value = new TheHoldCommon.PvE.CPvECompanyDescr();
                    ProtoReader.NoteObject(value, source);
                }
                TheHoldCommon.PvE.CPvEMapDescr[] mapsDescrs = value.MapsDescrs;
                // Collects a run of consecutive field 1 entries into a list before building the
                // array once.
                var list = new global::System.Collections.Generic.List<global::TheHoldCommon.PvE.CPvEMapDescr>();
                field = source.FieldNumber;
                do
                {
                    // Each element is its own length-delimited sub-message, and a fresh object is
                    // read for every element.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    var item = Read((TheHoldCommon.PvE.CPvEMapDescr)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                } while (source.TryReadFieldHeader(field));
                // New items are appended to any existing array rather than replacing it. For
                // example, two existing maps plus three read here give an array of five with the
                // old ones first.
                int existing = (mapsDescrs != null) ? mapsDescrs.Length : 0;
                var array = new TheHoldCommon.PvE.CPvEMapDescr[existing + list.Count];
                if (existing != 0) mapsDescrs.CopyTo(array, 0);
                list.CopyTo(array, existing);
                value.MapsDescrs = array;
                // Another run of field 1 later in the stream goes through this path again and
                // appends once more.
                continue;
            }
            if (value == null)
            {
                value = new TheHoldCommon.PvE.CPvECompanyDescr();
                ProtoReader.NoteObject(value, source);
            }
            // Unknown fields are skipped, but they still force the object to exist.
            source.SkipField();
        }
        // An empty message still yields a new instance whose MapsDescrs property is left as the
        // constructor set it.
        if (value == null)
        {
            value = new TheHoldCommon.PvE.CPvECompanyDescr();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    private static void Write(TheHoldCommon.Catacombs.EDefenderType value, ProtoWriter dest)
    {
        // The field header is written before the range check, so an out-of-range value fails after
        // the header is already in the output.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int number = (int)value;
        // Only 0 and 1 are valid for this enum; the same values are enforced by the matching Read
        // below.
        if (number >= 0 && number <= 1) ProtoWriter.WriteInt32(number, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    private static global::TheHoldCommon.Catacombs.EDefenderType Read(global::TheHoldCommon.Catacombs.EDefenderType value, ProtoReader source)
    {
        var num = source.ReadInt32();
        if (num >= 0 && num <= 1) return (global::TheHoldCommon.Catacombs.EDefenderType)num;
        source.ThrowEnumException(typeof(global::TheHoldCommon.Catacombs.EDefenderType), num);
        return default(global::TheHoldCommon.Catacombs.EDefenderType);
    }
    private static void Write(TheHoldCommon.Catacombs.ZoneType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int number = (int)value;
        // Accepts 0 through 2, matching the bounds in the Read method that follows.
        if (number >= 0 && number <= 2) ProtoWriter.WriteInt32(number, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    private static global::TheHoldCommon.Catacombs.ZoneType Read(global::TheHoldCommon.Catacombs.ZoneType value, ProtoReader source)
    {
        var num = source.ReadInt32();
        if (num >= 0 && num <= 2) return (global::TheHoldCommon.Catacombs.ZoneType)num;
        source.ThrowEnumException(typeof(global::TheHoldCommon.Catacombs.ZoneType), num);
        return default(global::TheHoldCommon.Catacombs.ZoneType);
    }
    private static void Write(TheHoldCommon.Events.ECatacombChangeReason value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int number = (int)value;
        // Accepts 0 through 10. For example, 10 is written as a one-byte varint, while 11 goes to
        // the exception path.
        if (number >= 0 && number <= 10) ProtoWriter.WriteInt32(number, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    private static global::TheHoldCommon.Events.ECatacombChangeReason Read(global::TheHoldCommon.Events.ECatacombChangeReason value, ProtoReader source)
    {
        var num = source.ReadInt32();
        // The bound must stay equal to the one in Write; otherwise data written by one side fails
        // on the other.
        if (num >= 0 && num <= 10) return (global::TheHoldCommon.Events.ECatacombChangeReason)num;
        source.ThrowEnumException(typeof(global::TheHoldCommon.Events.ECatacombChangeReason), num);
        return default(global::TheHoldCommon.Events.ECatacombChangeReason);
    }
    private static void Write(TheHoldCommon.Catacombs.ECatacombObjectType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int number = (int)value;
        // Accepts 0 through 6, the same range checked in the Read method that follows.
        if (number >= 0 && number <= 6) ProtoWriter.WriteInt32(number, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    private static global::TheHoldCommon.Catacombs.ECatacombObjectType Read(global::TheHoldCommon.Catacombs.ECatacombObjectType value, ProtoReader source)
    {
        var num = source.ReadInt32();
        if (num >= 0 && num <= 6) return (global::TheHoldCommon.Catacombs.ECatacombObjectType)num;
        source.ThrowEnumException(typeof(global::TheHoldCommon.Catacombs.ECatacombObjectType), num);
        return default(global::TheHoldCommon.Catacombs.ECatacombObjectType);
    }
    private static void Write(TheHoldCommon.PvP.EBattleType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int number = (int)value;
        // Accepts 0 through 3, the same range checked when reading.
        if (number >= 0 && number <= 3) ProtoWriter.WriteInt32(number, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    private static global::TheHoldCommon.PvP.EBattleType Read(global::TheHoldCommon.PvP.EBattleType value, ProtoReader source)
    {
        var num = source.ReadInt32();
        if (num >= 0 && num <= 3) return (global::TheHoldCommon.PvP.EBattleType)num;
        source.ThrowEnumException(typeof(global::TheHoldCommon.PvP.EBattleType), num);
        return default(global::TheHoldCommon.PvP.EBattleType);
    }
    private static void Write(TheHoldCommon.PvP.ERequestBattleLogPeriod value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int number = (int)value;
        // Accepts 0 and 1 only, mirrored by the Read method that follows.
        if (number >= 0 && number <= 1) ProtoWriter.WriteInt32(number, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    private static global::TheHoldCommon.PvP.ERequestBattleLogPeriod Read(global::TheHoldCommon.PvP.ERequestBattleLogPeriod value, ProtoReader source)
    {
        var num = source.ReadInt32();
        if (num >= 0 && num <= 1) return (global::TheHoldCommon.PvP.ERequestBattleLogPeriod)num;
        source.ThrowEnumException(typeof(global::TheHoldCommon.PvP.ERequestBattleLogPeriod), num);
        return default(global::TheHoldCommon.PvP.ERequestBattleLogPeriod);
    }
    private static void Write(TheHoldCommon.PvE.EPvEMapType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int number = (int)value;
        // Accepts 0 and 1 only, mirrored by the Read method that follows.
        if (number >= 0 && number <= 1) ProtoWriter.WriteInt32(number, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    private static global::TheHoldCommon.PvE.EPvEMapType Read(global::TheHoldCommon.PvE.EPvEMapType value, ProtoReader source)
    {
        var num = source.ReadInt32();
        if (num >= 0 && num <= 1) return (global::TheHoldCommon.PvE.EPvEMapType)num;
        source.ThrowEnumException(typeof(global::TheHoldCommon.PvE.EPvEMapType), num);
        return default(global::TheHoldCommon.PvE.EPvEMapType);
    }
    private static void Write(TheHoldCommon.Buffs.EPotionIconTypes value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int number = (int)value;
        // Accepts 0 through 25, the widest range of the enums here. Values above 127 would need
        // two varint bytes, but none are allowed.
        if (number >= 0 && number <= 25) ProtoWriter.WriteInt32(number, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    private static global::TheHoldCommon.Buffs.EPotionIconTypes Read(global::TheHoldCommon.Buffs.EPotionIconTypes value, ProtoReader source)
    {
        var num = source.ReadInt32();
        // A number such as 26 from the stream fails here even if the enum type declares that
        // member.
        if (num >= 0 && num <= 25) return (global::TheHoldCommon.Buffs.EPotionIconTypes)num;
        source.ThrowEnumException(typeof(global::TheHoldCommon.Buffs.EPotionIconTypes), num);
        return default(global::TheHoldCommon.Buffs.EPotionIconTypes);
    }
    private static void Write(TheHoldCommon.Buffs.ETemporaryStack value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int number = (int)value;
        // Accepts 0 through 2, the same range enforced when reading.
        if (number >= 0 && number <= 2) ProtoWriter.WriteInt32(number, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }

    private static global::TheHoldCommon.Buffs.ETemporaryStack Read(global::TheHoldCommon.Buffs.ETemporaryStack value, ProtoReader source)
    {
        var num = source.ReadInt32();
        // As with the other readers, the caller's value argument has no effect on the result.
        if (num >= 0 && num <= 2) return (global::TheHoldCommon.Buffs.ETemporaryStack)num;
        source.ThrowEnumException(typeof(global::TheHoldCommon.Buffs.ETemporaryStack), num);
        return default(global::TheHoldCommon.Buffs.ETemporaryStack);
    }
}
#pragma warning restore CS1591
