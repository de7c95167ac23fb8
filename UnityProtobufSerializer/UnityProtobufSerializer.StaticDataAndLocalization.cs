/*
 * Converts several game data types to and from the protobuf wire format by hand, with one static
 * Write or Read method per type, overloaded on the instance type. Each Write first rejects a
 * runtime subtype, then emits only fields that differ from their defaults (null references, zero
 * numbers and the None language are skipped). Each Read loops over field headers until the reader
 * reports the end of the message, creates the target object on the first field it meets, and
 * returns an instance even for an empty message. Nested values such as localization pairs are
 * framed with StartSubItem and EndSubItem and handed to the matching overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UnityProtobufSerializer : TypeModel {
  /// <summary>
  /// Fills a CPreparedStaticData from the reader, or creates one if the caller passes null; field 1
  /// is the tick count, fields 2 and 3 are date-times, field 4 is the compressed data bytes.
  /// </summary>
  static TheHoldCommon.StaticGameDatas.CPreparedStaticData Read(TheHoldCommon.StaticGameDatas.CPreparedStaticData instance, ProtoReader reader) {
    int num;
    // ReadFieldHeader returns 0 when the current message or sub-message ends, which stops the
    // loop; any positive number selects a case.
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num) {
        case 1:
        {
          // The object is built lazily on the first field and passed to NoteObject right away, so
          // the reader can associate it with this position before any member is filled in.
          if (instance == null)
            ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.CPreparedStaticData(), reader);
          int tickCount = reader.ReadInt32();
          instance.TickCount = tickCount;
          continue;
        }
        case 2:
        {
          if (instance == null)
            ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.CPreparedStaticData(), reader);
          // BclHelpers.ReadDateTime decodes the date-time in protobuf-net's own encoding, so the
          // writing side must use the matching BclHelpers call for this field.
          DateTime dateTime = BclHelpers.ReadDateTime(reader);
          instance.ServerNowTime = dateTime;
          continue;
        }
        case 3:
        {
          if (instance == null)
            ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.CPreparedStaticData(), reader);
          DateTime dateTime = BclHelpers.ReadDateTime(reader);
          instance.CalcLeagueDateTime = dateTime;
          continue;
        }
        case 4:
        {
          if (instance == null)
            ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.CPreparedStaticData(), reader);
          // AppendBytes joins the incoming bytes onto the current array; if field 4 occurs twice,
          // or the instance already held data, the result is the concatenation rather than a
          // replacement.
          byte[] compressedData = ProtoReader.AppendBytes(instance.CompressedStaticGameData, reader);
          if (compressedData != null)
            instance.CompressedStaticGameData = compressedData;
          continue;
        }
        default:
        {
          if (instance == null)
            ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.CPreparedStaticData(), reader);
          // Field numbers other than 1 to 4 are skipped, so data written with extra fields can
          // still be read here.
          reader.SkipField();
          continue;
        }
      }
    // A message with no fields never enters the loop, so this is where an empty payload still
    // produces a new instance.
    if (instance == null)
      ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.CPreparedStaticData(), reader);
    return instance;
  }

                /// <summary>
                /// Writes every non-null pair as a repeated field 1; the Localization itself
                /// contributes no other fields.
                /// </summary>
                private static void Write(TheHoldCommon.StaticGameDatas.Localization instance, ProtoWriter writer)
{
  // Only the exact type is accepted; a derived object would need fields this method does not
  // write, so it raises instead.
  if (instance.GetType() != typeof (TheHoldCommon.StaticGameDatas.Localization))
    TypeModel.ThrowUnexpectedSubtype(typeof (TheHoldCommon.StaticGameDatas.Localization), instance.GetType());
  TheHoldCommon.StaticGameDatas.LocalizationPair[] pairs = instance.Pairs;
  // With a null Pairs array nothing is emitted; on reading, field 1 never appears, so Pairs stays
  // as the constructor left it.
  if (pairs == null)
    return;
  foreach (TheHoldCommon.StaticGameDatas.LocalizationPair pair in pairs)
  {
    // Null entries are dropped silently, so an array of 4 with one null comes back with 3 elements
    // and shifted indexes.
    if (pair != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      // StartSubItem and EndSubItem wrap the nested pair in a length-delimited block, which
      // matches WireType.String in the header above.
      SubItemToken token = ProtoWriter.StartSubItem(pair, writer);
      UnityProtobufSerializer.Write(pair, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
  }
}

/// <summary>
/// Reads repeated field 1 into the Pairs array, appending to any pairs the instance already has
/// instead of replacing them.
/// </summary>
static TheHoldCommon.StaticGameDatas.Localization Read(TheHoldCommon.StaticGameDatas.Localization instance, ProtoReader reader)
{
  int num;
  while ((num = reader.ReadFieldHeader()) > 0)
  {
    switch (num)
    {
      case 1:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.Localization(), reader);
        // The existing array is captured before reading so its entries can be kept at the front of
        // the merged result.
        TheHoldCommon.StaticGameDatas.LocalizationPair[] oldPairs = instance.Pairs;
        List<TheHoldCommon.StaticGameDatas.LocalizationPair> localizationPairList = new List<TheHoldCommon.StaticGameDatas.LocalizationPair>();
        // The field number is stored so the do/while below only keeps consuming consecutive
        // headers with that same number.
        int fieldNumber = reader.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // Passing null makes the pair overload create a fresh LocalizationPair, which it always
          // returns, so no null entry enters the list.
          TheHoldCommon.StaticGameDatas.LocalizationPair pair = UnityProtobufSerializer.Read((TheHoldCommon.StaticGameDatas.LocalizationPair) null, reader);
          ProtoReader.EndSubItem(token, reader);
          localizationPairList.Add(pair);
        }
        while (reader.TryReadFieldHeader(fieldNumber));
        // Example: with 2 existing pairs and 3 just read, the new array has 5 slots, the old pairs
        // go to 0 and 1 and the new ones to 2, 3 and 4.
        int oldCount = oldPairs == null ? 0 : oldPairs.Length;
        TheHoldCommon.StaticGameDatas.LocalizationPair[] newPairs = new TheHoldCommon.StaticGameDatas.LocalizationPair[oldCount + localizationPairList.Count];
        if (oldCount != 0)
          oldPairs.CopyTo(newPairs, 0);
        localizationPairList.CopyTo(newPairs, oldCount);
        instance.Pairs = newPairs;
        continue;
      default:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.Localization(), reader);
        reader.SkipField();
        continue;
    }
  }
  if (instance == null)
    ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.Localization(), reader);
  return instance;
}
    /// <summary>
    /// Writes Id as field 1 and Value as field 2, both as strings, skipping whichever is null.
    /// </summary>
    private static void Write(TheHoldCommon.StaticGameDatas.LocalizationPair instance, ProtoWriter writer)
{
  if (instance.GetType() != typeof (TheHoldCommon.StaticGameDatas.LocalizationPair))
    TypeModel.ThrowUnexpectedSubtype(typeof (TheHoldCommon.StaticGameDatas.LocalizationPair), instance.GetType());
  string id = instance.Id;
  if (id != null)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    ProtoWriter.WriteString(id, writer);
  }
  // A null Value ends the method early, since it is the last field; an empty string is still
  // written.
  string value = instance.Value;
  if (value == null)
    return;
  ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
  ProtoWriter.WriteString(value, writer);
}
    /// <summary>
    /// Reads a single pair; within a sub-item the loop ends at the sub-item boundary, not the end
    /// of the whole stream.
    /// </summary>
    static TheHoldCommon.StaticGameDatas.LocalizationPair Read(TheHoldCommon.StaticGameDatas.LocalizationPair instance, ProtoReader reader)
{
  int num;
  while ((num = reader.ReadFieldHeader()) > 0)
  {
    switch (num)
    {
      case 1:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.LocalizationPair(), reader);
        string text = reader.ReadString();
        // A null string from the reader leaves the current Id untouched rather than clearing it.
        if (text == null)
          continue;
        instance.Id = text;
        continue;
      case 2:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.LocalizationPair(), reader);
        text = reader.ReadString();
        if (text == null)
          continue;
        instance.Value = text;
        continue;
      default:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.LocalizationPair(), reader);
        reader.SkipField();
        continue;
    }
  }
  if (instance == null)
    ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.LocalizationPair(), reader);
  return instance;
}
    /// <summary>
    /// Writes the language as field 1 and the static data hash as field 2 as raw bytes.
    /// </summary>
    private static void Write(TheHoldCommon.StaticGameDatas.CRequestStaticDataParams instance, ProtoWriter writer)
{
  if (instance.GetType() != typeof (TheHoldCommon.StaticGameDatas.CRequestStaticDataParams))
    TypeModel.ThrowUnexpectedSubtype(typeof (TheHoldCommon.StaticGameDatas.CRequestStaticDataParams), instance.GetType());
  TheHoldCommon.Support.Languages language = instance.Language;
  // None is treated as the default and not written, so on reading the Language property is left as
  // constructed.
  if (language != TheHoldCommon.Support.Languages.None)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    // Each enum member is mapped to an explicit wire number rather than its underlying value, so
    // the numbers stay fixed even if the enum's members are reordered; Deutsch goes out as 1, fas
    // as 42.
    switch (language)
    {
      case TheHoldCommon.Support.Languages.None:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case TheHoldCommon.Support.Languages.Deutsch:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case TheHoldCommon.Support.Languages.English:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case TheHoldCommon.Support.Languages.Russian:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case TheHoldCommon.Support.Languages.French:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case TheHoldCommon.Support.Languages.Italiano:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case TheHoldCommon.Support.Languages.Spanish:
        ProtoWriter.WriteInt32(6, writer);
        break;
      case TheHoldCommon.Support.Languages.Japanese:
        ProtoWriter.WriteInt32(7, writer);
        break;
      case TheHoldCommon.Support.Languages.ChineseSimplified:
        ProtoWriter.WriteInt32(8, writer);
        break;
      case TheHoldCommon.Support.Languages.ChineseTraditional:
        ProtoWriter.WriteInt32(9, writer);
        break;
      case TheHoldCommon.Support.Languages.Korean:
        ProtoWriter.WriteInt32(10, writer);
        break;
      case TheHoldCommon.Support.Languages.afr:
        ProtoWriter.WriteInt32(11, writer);
        break;
      case TheHoldCommon.Support.Languages.fra:
        ProtoWriter.WriteInt32(12, writer);
        break;
      case TheHoldCommon.Support.Languages.sqi:
        ProtoWriter.WriteInt32(13, writer);
        break;
      case TheHoldCommon.Support.Languages.ara:
        ProtoWriter.WriteInt32(14, writer);
        break;
      case TheHoldCommon.Support.Languages.hye:
        ProtoWriter.WriteInt32(15, writer);
        break;
      case TheHoldCommon.Support.Languages.aze:
        ProtoWriter.WriteInt32(16, writer);
        break;
      case TheHoldCommon.Support.Languages.eus:
        ProtoWriter.WriteInt32(17, writer);
        break;
      case TheHoldCommon.Support.Languages.bel:
        ProtoWriter.WriteInt32(18, writer);
        break;
      case TheHoldCommon.Support.Languages.ben:
        ProtoWriter.WriteInt32(19, writer);
        break;
      case TheHoldCommon.Support.Languages.bos:
        ProtoWriter.WriteInt32(20, writer);
        break;
      case TheHoldCommon.Support.Languages.bul:
        ProtoWriter.WriteInt32(21, writer);
        break;
      case TheHoldCommon.Support.Languages.cat:
        ProtoWriter.WriteInt32(22, writer);
        break;
      case TheHoldCommon.Support.Languages.ceb:
        ProtoWriter.WriteInt32(23, writer);
        break;
      case TheHoldCommon.Support.Languages.hrv:
        ProtoWriter.WriteInt32(24, writer);
        break;
      case TheHoldCommon.Support.Languages.cze:
        ProtoWriter.WriteInt32(25, writer);
        break;
      case TheHoldCommon.Support.Languages.dan:
        ProtoWriter.WriteInt32(26, writer);
        break;
      case TheHoldCommon.Support.Languages.nld:
        ProtoWriter.WriteInt32(27, writer);
        break;
      case TheHoldCommon.Support.Languages.epo:
        ProtoWriter.WriteInt32(28, writer);
        break;
      case TheHoldCommon.Support.Languages.est:
        ProtoWriter.WriteInt32(29, writer);
        break;
      case TheHoldCommon.Support.Languages.fin:
        ProtoWriter.WriteInt32(30, writer);
        break;
      case TheHoldCommon.Support.Languages.geo:
        ProtoWriter.WriteInt32(31, writer);
        break;
      case TheHoldCommon.Support.Languages.ell:
        ProtoWriter.WriteInt32(32, writer);
        break;
      case TheHoldCommon.Support.Languages.glg:
        ProtoWriter.WriteInt32(33, writer);
        break;
      case TheHoldCommon.Support.Languages.hat:
        ProtoWriter.WriteInt32(34, writer);
        break;
      case TheHoldCommon.Support.Languages.hau:
        ProtoWriter.WriteInt32(35, writer);
        break;
      case TheHoldCommon.Support.Languages.heb:
        ProtoWriter.WriteInt32(36, writer);
        break;
      case TheHoldCommon.Support.Languages.hun:
        ProtoWriter.WriteInt32(37, writer);
        break;
      case TheHoldCommon.Support.Languages.isl:
        ProtoWriter.WriteInt32(38, writer);
        break;
      case TheHoldCommon.Support.Languages.ind:
        ProtoWriter.WriteInt32(39, writer);
        break;
      case TheHoldCommon.Support.Languages.mkd:
        ProtoWriter.WriteInt32(40, writer);
        break;
      case TheHoldCommon.Support.Languages.nor:
        ProtoWriter.WriteInt32(41, writer);
        break;
      case TheHoldCommon.Support.Languages.fas:
        ProtoWriter.WriteInt32(42, writer);
        break;
      // A Languages value that is not one of the listed members, such as one cast from an unlisted
      // integer, raises an enum exception instead of writing a number.
      default:
        ProtoWriter.ThrowEnumException(writer, language);
        break;
    }
  }
  // A null hash is omitted, while an empty array is still written as a zero-length field.
  byte[] staticDataHash = instance.StaticDataHash;
  if (staticDataHash == null)
    return;
  ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
  ProtoWriter.WriteBytes(staticDataHash, writer);
}
    /// <summary>
    /// Reads the request parameters, translating the wire number in field 1 back into a Languages
    /// member and collecting the hash in field 2.
    /// </summary>
    private static TheHoldCommon.StaticGameDatas.CRequestStaticDataParams Read(TheHoldCommon.StaticGameDatas.CRequestStaticDataParams instance, ProtoReader reader)
{
  // The local starts at None, but every branch of the inner switch that does not throw assigns it,
  // so the assignment to instance.Language always uses the value just read.
  TheHoldCommon.Support.Languages language = TheHoldCommon.Support.Languages.None;
  int num;
  while ((num = reader.ReadFieldHeader()) > 0)
  {
    switch (num)
    {
      case 1:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.CRequestStaticDataParams(), reader);
        int languageNumber = reader.ReadInt32();
        // This is the inverse of the mapping in Write: for example a 2 on the wire yields English
        // and a 0 yields None.
        switch (languageNumber)
        {
          case 0:
            language = TheHoldCommon.Support.Languages.None;
            break;
          case 1:
            language = TheHoldCommon.Support.Languages.Deutsch;
            break;
          case 2:
            language = TheHoldCommon.Support.Languages.English;
            break;
          case 3:
            language = TheHoldCommon.Support.Languages.Russian;
            break;
          case 4:
            language = TheHoldCommon.Support.Languages.French;
            break;
          case 5:
            language = TheHoldCommon.Support.Languages.Italiano;
            break;
          case 6:
            language = TheHoldCommon.Support.Languages.Spanish;
            break;
          case 7:
            language = TheHoldCommon.Support.Languages.Japanese;
            break;
          case 8:
            language = TheHoldCommon.Support.Languages.ChineseSimplified;
            break;
          case 9:
            language = TheHoldCommon.Support.Languages.ChineseTraditional;
            break;
          case 10:
            language = TheHoldCommon.Support.Languages.Korean;
            break;
          case 11:
            language = TheHoldCommon.Support.Languages.afr;
            break;
          case 12:
            language = TheHoldCommon.Support.Languages.fra;
            break;
          case 13:
            language = TheHoldCommon.Support.Languages.sqi;
            break;
          case 14:
            language = TheHoldCommon.Support.Languages.ara;
            break;
          case 15:
            language = TheHoldCommon.Support.Languages.hye;
            break;
          case 16:
            language = TheHoldCommon.Support.Languages.aze;
            break;
          case 17:
            language = TheHoldCommon.Support.Languages.eus;
            break;
          case 18:
            language = TheHoldCommon.Support.Languages.bel;
            break;
          case 19:
            language = TheHoldCommon.Support.Languages.ben;
            break;
          case 20:
            language = TheHoldCommon.Support.Languages.bos;
            break;
          case 21:
            language = TheHoldCommon.Support.Languages.bul;
            break;
          case 22:
            language = TheHoldCommon.Support.Languages.cat;
            break;
          case 23:
            language = TheHoldCommon.Support.Languages.ceb;
            break;
          case 24:
            language = TheHoldCommon.Support.Languages.hrv;
            break;
          case 25:
            language = TheHoldCommon.Support.Languages.cze;
            break;
          case 26:
            language = TheHoldCommon.Support.Languages.dan;
            break;
          case 27:
            language = TheHoldCommon.Support.Languages.nld;
            break;
          case 28:
            language = TheHoldCommon.Support.Languages.epo;
            break;
          case 29:
            language = TheHoldCommon.Support.Languages.est;
            break;
          case 30:
            language = TheHoldCommon.Support.Languages.fin;
            break;
          case 31:
            language = TheHoldCommon.Support.Languages.geo;
            break;
          case 32:
            language = TheHoldCommon.Support.Languages.ell;
            break;
          case 33:
            language = TheHoldCommon.Support.Languages.glg;
            break;
          case 34:
            language = TheHoldCommon.Support.Languages.hat;
            break;
          case 35:
            language = TheHoldCommon.Support.Languages.hau;
            break;
          case 36:
            language = TheHoldCommon.Support.Languages.heb;
            break;
          case 37:
            language = TheHoldCommon.Support.Languages.hun;
            break;
          case 38:
            language = TheHoldCommon.Support.Languages.isl;
            break;
          case 39:
            language = TheHoldCommon.Support.Languages.ind;
            break;
          case 40:
            language = TheHoldCommon.Support.Languages.mkd;
            break;
          case 41:
            language = TheHoldCommon.Support.Languages.nor;
            break;
          case 42:
            language = TheHoldCommon.Support.Languages.fas;
            break;
          // Any number outside 0 to 42 raises an enum exception, so a peer with a newer language
          // list would make this read fail.
          default:
            reader.ThrowEnumException(typeof (TheHoldCommon.Support.Languages), languageNumber);
            break;
        }
        instance.Language = language;
        continue;
      case 2:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.CRequestStaticDataParams(), reader);
        // As with the prepared static data, repeated field 2 entries are concatenated onto the
        // current hash bytes.
        byte[] staticDataHash = ProtoReader.AppendBytes(instance.StaticDataHash, reader);
        if (staticDataHash == null)
          continue;
        instance.StaticDataHash = staticDataHash;
        continue;
      default:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.CRequestStaticDataParams(), reader);
        reader.SkipField();
        continue;
    }
  }
  if (instance == null)
    ProtoReader.NoteObject(instance = new TheHoldCommon.StaticGameDatas.CRequestStaticDataParams(), reader);
  return instance;
}
    /// <summary>
    /// Writes the three strings as fields 1 to 3 and the identifier as a varint in field 4, each
    /// only when set.
    /// </summary>
    private static void Write(TheHoldCommon.OperationData.ClientErrorData instance, ProtoWriter writer)
{
  if (instance.GetType() != typeof (TheHoldCommon.OperationData.ClientErrorData))
    TypeModel.ThrowUnexpectedSubtype(typeof (TheHoldCommon.OperationData.ClientErrorData), instance.GetType());
  string deviceId = instance.DeviceId;
  if (deviceId != null)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    ProtoWriter.WriteString(deviceId, writer);
  }
  string errorLog = instance.ErrorLog;
  if (errorLog != null)
  {
    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
    ProtoWriter.WriteString(errorLog, writer);
  }
  string details = instance.Details;
  if (details != null)
  {
    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
    ProtoWriter.WriteString(details, writer);
  }
  long clientErrorId = instance.ClientErrorId;
  // A zero identifier is not written, so a reader sees no field 4 and keeps whatever ClientErrorId
  // the new instance starts with.
  if (clientErrorId == 0L)
    return;
  ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
  ProtoWriter.WriteInt64(clientErrorId, writer);
}

/// <summary>
/// Reads the client error fields; a repeated string or numeric field simply overwrites the earlier
/// value, so the last one wins.
/// </summary>
static TheHoldCommon.OperationData.ClientErrorData Read(TheHoldCommon.OperationData.ClientErrorData instance, ProtoReader reader)
{
  int num;
  while ((num = reader.ReadFieldHeader()) > 0)
  {
    switch (num)
    {
      case 1:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.OperationData.ClientErrorData(), reader);
        string deviceId = reader.ReadString();
        if (deviceId == null)
          continue;
        instance.DeviceId = deviceId;
        continue;
      case 2:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.OperationData.ClientErrorData(), reader);
        string errorLog = reader.ReadString();
        if (errorLog == null)
          continue;
        instance.ErrorLog = errorLog;
        continue;
      case 3:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.OperationData.ClientErrorData(), reader);
        string details = reader.ReadString();
        if (details == null)
          continue;
        instance.Details = details;
        continue;
      case 4:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.OperationData.ClientErrorData(), reader);
        // The identifier is read as a 64-bit varint to match WriteInt64 on the writing side.
        long clientErrorId = reader.ReadInt64();
        instance.ClientErrorId = clientErrorId;
        continue;
      default:
        if (instance == null)
          ProtoReader.NoteObject(instance = new TheHoldCommon.OperationData.ClientErrorData(), reader);
        reader.SkipField();
        continue;
    }
  }
  if (instance == null)
    ProtoReader.NoteObject(instance = new TheHoldCommon.OperationData.ClientErrorData(), reader);
  return instance;
}
    /// <summary>
    /// Writes RoomId as field 1 and RoomCellIndex as field 2, each omitted when zero; unlike the
    /// other writers it has no subtype check.
    /// </summary>
    private static void Write(TheHoldCommon.Rooms.RoomCellCoord instance, ProtoWriter writer)
{
  byte roomId = instance.RoomId;
  if (roomId != 0)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    // WriteByte is used so the reader's ReadByte gets a value in the 0 to 255 range.
    ProtoWriter.WriteByte(roomId, writer);
  }
  int roomCellIndex = instance.RoomCellIndex;
  if (roomCellIndex == 0)
    return;
  ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
  ProtoWriter.WriteInt32(roomCellIndex, writer);
}
    /// <summary>
    /// Assigns fields directly on the instance passed in, with no creation or NoteObject step, and
    /// returns that instance; fields absent from the message keep the caller's values.
    /// </summary>
    private static TheHoldCommon.Rooms.RoomCellCoord Read(TheHoldCommon.Rooms.RoomCellCoord instance, ProtoReader reader)
{
  int num;
  while ((num = reader.ReadFieldHeader()) > 0)
  {
    switch (num)
    {
      case 1:
        // The value read here is stored in RoomId with no further range check.
        byte roomId = reader.ReadByte();
        instance.RoomId = roomId;
        continue;
      case 2:
        int roomCellIndex = reader.ReadInt32();
        instance.RoomCellIndex = roomCellIndex;
        continue;
      default:
        reader.SkipField();
        continue;
    }
  }
  return instance;
}
    /// <summary>
    /// Writes the four integer settings as varint fields 1 to 4 in a fixed order, leaving out any
    /// that are zero.
    /// </summary>
    private static void Write(TheHoldCommon.Rooms.RoomOpenValue instance, ProtoWriter writer)
{
  if (instance.GetType() != typeof (TheHoldCommon.Rooms.RoomOpenValue))
    TypeModel.ThrowUnexpectedSubtype(typeof (TheHoldCommon.Rooms.RoomOpenValue), instance.GetType());
  int cost = instance.Cost;
  if (cost != 0)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(cost, writer);
  }
  int time = instance.Time;
  if (time != 0)
  {
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(time, writer);
  }
  int playerLevel = instance.PlayerLevel;
  if (playerLevel != 0)
  {
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(playerLevel, writer);
  }
  int expReward = instance.ExpReward;
  // ExpReward is the last field, so a zero value simply ends the method.
  if (expReward == 0)
    return;
  ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
  ProtoWriter.WriteInt32(expReward, writer);
}
}
