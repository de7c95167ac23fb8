/*
 * Reads and writes four message types in the protocol buffers wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one Write and one Read overload per type in this partial
 * TypeModel. Each Write emits its fields in ascending field-number order and leaves out null
 * strings and zero or default-valued numbers and enums, except the DateTime, which it always
 * writes. Each Read loops over field headers until the message ends, fills either the instance it
 * was passed or one it creates when first needed, and skips field numbers it does not know. Field
 * numbers and wire types must stay matched between each Write and Read pair, or the other side
 * misreads the data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UnityProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes only the fields of a GoogleSpreadsheetReqData instance into the current message;
    /// writing the enclosing length prefix or message boundary is left to the caller's writer
    /// state.
    /// </summary>
    private static void Write(global::TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData obj, ProtoWriter writer)
    {
        // Only the exact type is accepted: a derived instance is rejected through
        // ThrowUnexpectedSubtype, because this method would otherwise drop any fields the subtype
        // adds.
        if (obj.GetType() != typeof(global::TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData), obj.GetType());
        }
        string sheetId = obj.Sheetid;
        // A null string is left off the wire entirely, while an empty string is still written as a
        // zero-length field, so a reader can tell the two apart.
        if (sheetId != null)
        {
            // The header packs field number and wire type into one varint tag, (1 << 3) | 2 = 0x0A
            // here; field 2 of the same type gives 0x12.
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(sheetId, writer);
        }
        string pageName = obj.Pagename;
        if (pageName != null)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(pageName, writer);
        }
    }
    /// <summary>
    /// Merges fields from the reader into obj when one is passed, so fields absent from the stream
    /// keep their current values; with obj null, a new instance is built.
    /// </summary>
    private static global::TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData Read(global::TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData obj, ProtoReader reader)
    {
        // ReadFieldHeader returns 0 once the current message or stream ends, which is the only way
        // this loop stops.
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                {
                    // The instance is created lazily on the first field and passed at once to
                    // NoteObject, which registers it with the reader for protobuf-net's reference
                    // tracking before any field value is assigned.
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value = reader.ReadString();
                    // A null result leaves the existing Sheetid untouched rather than clearing it.
                    if (value != null)
                    {
                        obj.Sheetid = value;
                    }
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value = reader.ReadString();
                    if (value != null)
                    {
                        obj.Pagename = value;
                    }
                    continue;
                }
                // Unknown field numbers are consumed and discarded, so a message from a sender
                // with extra fields still reads, though those fields are lost.
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                }
                continue;
            }
        }

        // An empty message still yields a fresh instance, so callers never receive null from a
        // read that found no fields.
        if (obj == null)
        {
            obj = new global::TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void Write(global::TheHoldCommon.OperationData.CheatAddFunds obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::TheHoldCommon.OperationData.CheatAddFunds))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.CheatAddFunds), obj.GetType());
        }
        string name = obj.Name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        int count = obj.Count;
        // Zero is the omitted default: Count 0 writes nothing, and reading that message back
        // leaves Count at whatever the instance already holds.
        if (count != 0)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // Negative counts are still written; as an Int32 varint, a value such as -1 takes ten
            // bytes on the wire, whereas 5 takes one.
            ProtoWriter.WriteInt32(count, writer);
        }
    }
    /// <summary>
    /// Follows the same merge-or-create reading pattern as the spreadsheet request, applied to Name
    /// and Count.
    /// </summary>
    private static global::TheHoldCommon.OperationData.CheatAddFunds Read(global::TheHoldCommon.OperationData.CheatAddFunds obj, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.OperationData.CheatAddFunds();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value = reader.ReadString();
                    if (value != null)
                    {
                        obj.Name = value;
                    }
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.OperationData.CheatAddFunds();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // An int has no null case, so any value read, including 0 or a negative
                    // number, overwrites Count.
                    int value = reader.ReadInt32();
                    obj.Count = value;
                    continue;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.OperationData.CheatAddFunds();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                }
                continue;
            }
        }

        if (obj == null)
        {
            obj = new global::TheHoldCommon.OperationData.CheatAddFunds();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void Write(global::TheHoldCommon.OperationData.ReqLoginData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::TheHoldCommon.OperationData.ReqLoginData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.ReqLoginData), obj.GetType());
        }
        // Device and platform user IDs follow the same null-means-omitted rule as the other
        // strings.
        string unityDeviceId = obj.UnityDeviceID;
        if (unityDeviceId != null)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(unityDeviceId, writer);
        }
        string platformUserId = obj.PlatformUserID;
        if (platformUserId != null)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(platformUserId, writer);
        }
        global::TheHoldCommon.Support.Languages language = obj.Language;
        // Language None is never written, so a reader that sees no field 3 keeps its existing
        // Language value.
        if (language != global::TheHoldCommon.Support.Languages.None)
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            int languageNumber = (int)language;
            // Only numbers 0 through 42 are valid for Languages; any other value cast into the
            // enum is refused instead of being sent.
            if (languageNumber >= 0 && languageNumber <= 42)
            {
                ProtoWriter.WriteInt32(languageNumber, writer);
            }
            else
            {
                // ThrowEnumException raises an error, so a field header written just before an
                // out-of-range value is left without a value.
                ProtoWriter.ThrowEnumException(writer, language);
            }
        }
        global::TheHoldCommon.OperationData.ReqLoginData.EPlatformType platformType = obj.PlatformType;
        // Platform type Unknown is omitted the same way as Language None, and the valid range here
        // is 0 through 2.
        if (platformType != global::TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Unknown)
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            int platformTypeNumber = (int)platformType;
            if (platformTypeNumber >= 0 && platformTypeNumber <= 2)
            {
                ProtoWriter.WriteInt32(platformTypeNumber, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, platformType);
            }
        }
    }
    private static global::TheHoldCommon.OperationData.ReqLoginData Read(global::TheHoldCommon.OperationData.ReqLoginData obj, ProtoReader reader)
    {
        // These locals hold the checked enum value between the range test and the assignment to
        // obj.
        global::TheHoldCommon.Support.Languages language = default(global::TheHoldCommon.Support.Languages);
        global::TheHoldCommon.OperationData.ReqLoginData.EPlatformType platformType = default(global::TheHoldCommon.OperationData.ReqLoginData.EPlatformType);
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.OperationData.ReqLoginData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value = reader.ReadString();
                    if (value != null)
                    {
                        obj.UnityDeviceID = value;
                    }
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.OperationData.ReqLoginData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value = reader.ReadString();
                    if (value != null)
                    {
                        obj.PlatformUserID = value;
                    }
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.OperationData.ReqLoginData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int languageNumber = reader.ReadInt32();
                    // The same 0 to 42 range as in Write is enforced on input; for example, a
                    // value of 43 raises an error rather than producing an undefined enum.
                    if (languageNumber >= 0 && languageNumber <= 42)
                    {
                        language = (global::TheHoldCommon.Support.Languages)languageNumber;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(global::TheHoldCommon.Support.Languages), languageNumber);
                    }

                    // The assignment happens only when the range check passed, because the else
                    // branch raises an error and never reaches this line.
                    obj.Language = language;
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.OperationData.ReqLoginData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int platformTypeNumber = reader.ReadInt32();
                    // Any platform number outside 0 to 2 is rejected before it can reach
                    // PlatformType.
                    if (platformTypeNumber >= 0 && platformTypeNumber <= 2)
                    {
                        platformType = (global::TheHoldCommon.OperationData.ReqLoginData.EPlatformType)platformTypeNumber;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(global::TheHoldCommon.OperationData.ReqLoginData.EPlatformType), platformTypeNumber);
                    }

                    obj.PlatformType = platformType;
                    continue;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.OperationData.ReqLoginData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                }
                continue;
            }
        }

        if (obj == null)
        {
            obj = new global::TheHoldCommon.OperationData.ReqLoginData();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void Write(global::TheHoldCommon.OperationData.CAccessDeniedInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::TheHoldCommon.OperationData.CAccessDeniedInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.CAccessDeniedInfo), obj.GetType());
        }
        // BeforeTime has no default-skip test, so even DateTime.MinValue or default(DateTime)
        // costs a field on the wire.
        System.DateTime beforeTime = obj.BeforeTime;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        // BclHelpers writes the DateTime as a nested length-delimited message, which is why the
        // header uses WireType.String rather than Variant.
        ProtoBuf.BclHelpers.WriteDateTime(beforeTime, writer);
        string reason = obj.Reason;
        if (reason != null)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(reason, writer);
        }
    }
    private static global::TheHoldCommon.OperationData.CAccessDeniedInfo Read(global::TheHoldCommon.OperationData.CAccessDeniedInfo obj, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.OperationData.CAccessDeniedInfo();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadDateTime decodes the nested message from field 1; a message without
                    // field 1 leaves BeforeTime at whatever the instance already holds.
                    System.DateTime value = ProtoBuf.BclHelpers.ReadDateTime(reader);
                    obj.BeforeTime = value;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.OperationData.CAccessDeniedInfo();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value = reader.ReadString();
                    if (value != null)
                    {
                        // Reason is assigned only for a non-null read, matching the omission rule
                        // that Write applies.
                        obj.Reason = value;
                    }
                    continue;
                }
                default:
                {
                    if (obj == null)
                    {
                        obj = new global::TheHoldCommon.OperationData.CAccessDeniedInfo();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                }
                continue;
            }
        }

        // A message with no fields still returns a new CAccessDeniedInfo, so callers do not need
        // to check the result for null.
        if (obj == null)
        {
            obj = new global::TheHoldCommon.OperationData.CAccessDeniedInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

}
