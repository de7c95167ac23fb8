/*
 * Encodes and decodes several data types in the protobuf wire format, as pairs of static Write and
 * Read methods on a TypeModel subclass. Each Write emits only the fields that differ from their
 * zero, false or null value, each under a numbered field header. It nests child objects as
 * length-delimited sub-items framed by StartSubItem and EndSubItem. Each Read loops over field
 * headers until the message ends, creates its target lazily and registers it with the reader,
 * merges fields onto any instance passed in, and skips unknown field numbers. Container types call
 * the overload for their element type: FundsTable reads FundDef, CFunds reads CFund, and
 * GoogleSpreadsheet reads Row, which reads key-value cells.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using TheHoldCommon.GoogleSpreadsheets;
using TheHoldCommon.Support;

public sealed partial class UnityProtobufSerializer : TypeModel
{

  /// <summary>
  /// Decodes a CStringPairs message onto instance, or onto a new object when instance is null.
  /// Repeated field 1 holds CStringPair sub-messages, which are appended to any array already
  /// present. The result is non-null even when the message has no fields.
  /// </summary>
  private static CStringPairs Read(CStringPairs instance, ProtoReader reader)
  {
    int num;
    // ReadFieldHeader yields the next field number, and zero or less marks the end of the current
    // message or sub-item, which ends the loop.
    while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          // The object is created only once a field arrives, and NoteObject registers it with the
          // reader straight after construction, before any children are read.
          if(instance == null)
          {
            instance = new CStringPairs();
            ProtoReader.NoteObject(instance, reader);
          }
          // Existing pairs are kept and the new entries go after them, so reading two messages
          // into the same instance concatenates their arrays.
          CStringPair[] pairs = instance.Pairs;
          List<CStringPair> pairsNew = new List<CStringPair>();
          int field = reader.FieldNumber;
          // Each entry is framed as a sub-item. TryReadFieldHeader consumes the next header only
          // if it repeats the same field number, so a run of adjacent entries is read in one pass,
          // and a later non-adjacent run re-enters this case and appends again.
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            CStringPair pair = Read((CStringPair)null, reader);
            ProtoReader.EndSubItem(token, reader);
            pairsNew.Add(pair);
          }
          while(reader.TryReadFieldHeader(field));
          // An array cannot grow, so a new one is sized for the old entries plus the new ones. For
          // example, 2 existing pairs and 3 read give a 5-slot array with the new pairs at indexes
          // 2 to 4.
          int len = pairs == null ? 0 : pairs.Length;
          CStringPair[] newPairs = new CStringPair[len + pairsNew.Count];
          if(len != 0)
          {
            pairs.CopyTo(newPairs, 0);
          }
          pairsNew.CopyTo(newPairs, len);
          instance.Pairs = newPairs;
          break;
        }
        // Unrecognised field numbers are skipped without error, and the object is still created so
        // the result stays non-null.
        default:
          if(instance == null)
          {
            instance = new CStringPairs();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.SkipField();
          break;
      }
    // An empty message still yields a fresh, registered instance rather than null.
    if(instance == null)
    {
      instance = new CStringPairs();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Encodes Value as field 1 and Percent as field 2, both as varints. A zero Value or a false
  /// Percent is left out, so reading such a message leaves that member as the target object already
  /// holds it.
  /// </summary>
  private static void Write(CPercentValue instance, ProtoWriter writer)
  {
    // Only the exact type is accepted, because this method writes only CPercentValue's own two
    // members; for any derived object the check throws.
    if(instance.GetType() != typeof(CPercentValue)) ThrowUnexpectedSubtype(typeof(CPercentValue), instance.GetType());
    int value = instance.Value;
    if(value != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(value, writer);
    }
    bool percent = instance.Percent;
    if(percent)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(percent, writer);
    }
  }

  /// <summary>
  /// Decodes field 1 into Value and field 2 into Percent; a field seen more than once ends with its
  /// last occurrence.
  /// </summary>
  private static CPercentValue Read(CPercentValue instance, ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new CPercentValue();
            ProtoReader.NoteObject(instance, reader);
          }
          instance.Value = reader.ReadInt32();
          break;
        case 2:
          if(instance == null)
          {
            instance = new CPercentValue();
            ProtoReader.NoteObject(instance, reader);
          }
          instance.Percent = reader.ReadBoolean();
          break;
        default:
          if(instance == null)
          {
            instance = new CPercentValue();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.SkipField();
          break;
      }
    if(instance == null)
    {
      instance = new CPercentValue();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes Id as field 1 in the unsigned 16-bit form and Count as field 2. For example, Id 0 with
  /// Count 5 produces only field 2.
  /// </summary>
  private static void Write(CFund instance, ProtoWriter writer)
  {
    if(instance.GetType() != typeof(CFund)) ThrowUnexpectedSubtype(typeof(CFund), instance.GetType());
    ushort id = instance.Id;
    if(id != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt16(id, writer);
    }
    int count = instance.Count;
    if(count != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(count, writer);
    }
  }

  /// <summary>
  /// Reads field 1 back with ReadUInt16 to match the writer, and field 2 as a signed 32-bit
  /// integer.
  /// </summary>
  private static CFund Read(CFund instance, ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new CFund();
            ProtoReader.NoteObject(instance, reader);
          }
          instance.Id = reader.ReadUInt16();
          break;
        case 2:
          if(instance == null)
          {
            instance = new CFund();
            ProtoReader.NoteObject(instance, reader);
          }
          instance.Count = reader.ReadInt32();
          break;
        default:
          if(instance == null)
          {
            instance = new CFund();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.SkipField();
          break;
      }
    if(instance == null)
    {
      instance = new CFund();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes each name as its own field-1 string entry, in list order. A null list writes nothing,
  /// so a reader leaves Names as the target object already has it.
  /// </summary>
  private static void Write(CFundNames instance, ProtoWriter writer)
  {
    if(instance.GetType() != typeof(CFundNames)) ThrowUnexpectedSubtype(typeof(CFundNames), instance.GetType());
    List<string> names = instance.Names;
    if(names != null)
    {
      foreach(string name in names)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(name, writer);
      }
    }
  }

  private static CFundNames Read(CFundNames instance, ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(instance == null)
          {
            instance = new CFundNames();
            ProtoReader.NoteObject(instance, reader);
          }
          // The existing list is reused and extended in place. A new list is made only when Names
          // is null, and the reference comparison below assigns it back only in that case.
          List<string> names = instance.Names;
          List<string> oldNames = names;
          if(names == null) names = new List<string>();
          int field = reader.FieldNumber;
          do
          {
            names.Add(reader.ReadString());
          }
          while(reader.TryReadFieldHeader(field));
          if(oldNames != names)
          {
            instance.Names = names;
          }
          break;
        }
        default:
          if(instance == null)
          {
            instance = new CFundNames();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.SkipField();
          break;
      }
    if(instance == null)
    {
      instance = new CFundNames();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes each CFund as a length-delimited field-1 sub-item. StartSubItem opens the frame, the
  /// CFund overload fills it and EndSubItem closes it, so the three calls must stay paired in this
  /// order.
  /// </summary>
  private static void Write(CFunds instance, ProtoWriter writer)
  {
    if(instance.GetType() != typeof(CFunds)) ThrowUnexpectedSubtype(typeof(CFunds), instance.GetType());
    List<CFund> funds = instance.Funds;
    if(funds != null)
    {
      foreach(CFund fund in funds)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken writer_token = ProtoWriter.StartSubItem(fund, writer);
        Write(fund, writer);
        ProtoWriter.EndSubItem(writer_token, writer);
      }
    }
  }

  /// <summary>
  /// Reads repeated CFund sub-items into the Funds list, appending to an existing list in the same
  /// way as CFundNames.
  /// </summary>
  private static CFunds Read(CFunds instance, ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(instance == null)
          {
            instance = new CFunds();
            ProtoReader.NoteObject(instance, reader);
          }
          List<CFund> funds = instance.Funds;
          List<CFund> oldFunds = funds;
          if(funds == null) funds = new List<CFund>();
          int field = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            CFund fund = Read((CFund)null, reader);
            ProtoReader.EndSubItem(token, reader);
            funds.Add(fund);
          }
          while(reader.TryReadFieldHeader(field));
          if(oldFunds != funds)
          {
            instance.Funds = funds;
          }
          break;
        }
        default:
          if(instance == null)
          {
            instance = new CFunds();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.SkipField();
          break;
      }
    if(instance == null)
    {
      instance = new CFunds();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Encodes FundType as field 1 by mapping each enum member to a fixed wire integer from 0 to 10,
  /// set by this switch rather than by the members' own numeric values, and FundName as field 2.
  /// </summary>
  private static void Write(FundDef instance, ProtoWriter writer)
  {
    if(instance.GetType() != typeof(FundDef)) ThrowUnexpectedSubtype(typeof(FundDef), instance.GetType());
    EFundTypes fundType = instance.FundType;
    // When FundType equals the enum's default value the field is omitted, so a reader keeps the
    // target's existing FundType.
    if(fundType != default(EFundTypes))
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // These wire numbers must mirror the switch in the FundDef reader; changing one side alone
      // would decode funds as the wrong type.
      switch(fundType)
      {
        case EFundTypes.GameFund:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case EFundTypes.RealFund:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case EFundTypes.Experience:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case EFundTypes.Level:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case EFundTypes.EFT_Kongs:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case EFundTypes.EFT_Embers:
          ProtoWriter.WriteInt32(5, writer);
          break;
        case EFundTypes.EFT_SilverCredits:
          ProtoWriter.WriteInt32(6, writer);
          break;
        case EFundTypes.EFT_Vouchers:
          ProtoWriter.WriteInt32(7, writer);
          break;
        case EFundTypes.EFT_GoldCoins:
          ProtoWriter.WriteInt32(8, writer);
          break;
        case EFundTypes.EFT_GrowthCoins:
          ProtoWriter.WriteInt32(9, writer);
          break;
        case EFundTypes.EFT_GroCoins:
          ProtoWriter.WriteInt32(10, writer);
          break;
        // A value outside the listed members, such as an out-of-range cast, makes the writer throw
        // instead of emitting an undefined number.
        default:
          ProtoWriter.ThrowEnumException(writer, fundType);
          break;
      }
    }
    string fundName = instance.FundName;
    if(fundName != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(fundName, writer);
    }
  }

  private static FundDef Read(FundDef instance, ProtoReader reader)
  {
    // fundType is a local that holds its value across loop passes; each field-1 occurrence
    // overwrites it and copies it to the instance.
    EFundTypes fundType = default(EFundTypes);
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(instance == null)
          {
            instance = new FundDef();
            ProtoReader.NoteObject(instance, reader);
          }
          int value = reader.ReadInt32();
          // Translates wire integers back into members. For example, wire 6 becomes
          // EFT_SilverCredits, and any number outside 0 to 10 throws through ThrowEnumException.
          switch(value)
          {
            case 0:
              fundType = EFundTypes.GameFund;
              break;
            case 1:
              fundType = EFundTypes.RealFund;
              break;
            case 2:
              fundType = EFundTypes.Experience;
              break;
            case 3:
              fundType = EFundTypes.Level;
              break;
            case 4:
              fundType = EFundTypes.EFT_Kongs;
              break;
            case 5:
              fundType = EFundTypes.EFT_Embers;
              break;
            case 6:
              fundType = EFundTypes.EFT_SilverCredits;
              break;
            case 7:
              fundType = EFundTypes.EFT_Vouchers;
              break;
            case 8:
              fundType = EFundTypes.EFT_GoldCoins;
              break;
            case 9:
              fundType = EFundTypes.EFT_GrowthCoins;
              break;
            case 10:
              fundType = EFundTypes.EFT_GroCoins;
              break;
            default:
              reader.ThrowEnumException(typeof(EFundTypes), value);
              break;
          }
          instance.FundType = fundType;
          break;
        }
        case 2:
        {
          if(instance == null)
          {
            instance = new FundDef();
            ProtoReader.NoteObject(instance, reader);
          }
          string fundName = reader.ReadString();
          // Only a non-null result replaces FundName; otherwise the existing value stays.
          if(fundName != null)
          {
            instance.FundName = fundName;
          }
          break;
        }
        default:
          if(instance == null)
          {
            instance = new FundDef();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.SkipField();
          break;
      }
    if(instance == null)
    {
      instance = new FundDef();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes every non-null FundDef as a field-1 sub-item and drops null entries. An array {a, null,
  /// b} therefore reads back as the two-element array {a, b}, and the indexes after the gap shift
  /// down.
  /// </summary>
  private static void Write(FundsTable instance, ProtoWriter writer)
  {
    if(instance.GetType() != typeof(FundsTable)) ThrowUnexpectedSubtype(typeof(FundsTable), instance.GetType());
    FundDef[] data = instance.Data;
    if(data != null)
    {
      foreach(FundDef item in data)
      {
        if(item == null) continue;
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken writer_token = ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoWriter.EndSubItem(writer_token, writer);
      }
    }
  }

  /// <summary>
  /// Reads FundDef sub-items and appends them to any Data array already on the instance, growing it
  /// by copy as the CStringPairs reader does.
  /// </summary>
  private static FundsTable Read(FundsTable instance, ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(instance == null)
          {
            instance = new FundsTable();
            ProtoReader.NoteObject(instance, reader);
          }
          FundDef[] data = instance.Data;
          List<FundDef> dataNew = new List<FundDef>();
          int field = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            FundDef item = Read((FundDef)null, reader);
            ProtoReader.EndSubItem(token, reader);
            dataNew.Add(item);
          }
          while(reader.TryReadFieldHeader(field));
          // For example, a null Data with 4 items read gives a 4-element array, and the copy of
          // old entries is skipped because len is 0.
          int len = data == null ? 0 : data.Length;
          FundDef[] newData = new FundDef[len + dataNew.Count];
          if(len != 0)
          {
            data.CopyTo(newData, 0);
          }
          dataNew.CopyTo(newData, len);
          instance.Data = newData;
          break;
        }
        default:
          if(instance == null)
          {
            instance = new FundsTable();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.SkipField();
          break;
      }
    if(instance == null)
    {
      instance = new FundsTable();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes the spreadsheet id as field 1, each row as a field-2 sub-item and the page name as
  /// field 3. Null strings and a null row list are skipped.
  /// </summary>
  private static void Write(GoogleSpreadsheet instance, ProtoWriter writer)
  {
    if(instance.GetType() != typeof(GoogleSpreadsheet)) ThrowUnexpectedSubtype(typeof(GoogleSpreadsheet), instance.GetType());
    string spreadsheetId = instance.Spreadsheetid;
    if(spreadsheetId != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(spreadsheetId, writer);
    }
    List<GoogleSpreadsheet.Row> rows = instance.Rows;
    if(rows != null)
    {
      foreach(GoogleSpreadsheet.Row row in rows)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken writer_token = ProtoWriter.StartSubItem(row, writer);
        Write(row, writer);
        ProtoWriter.EndSubItem(writer_token, writer);
      }
    }
    string pageName = instance.Pagename;
    if(pageName != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(pageName, writer);
    }
  }

  private static GoogleSpreadsheet Read(GoogleSpreadsheet instance, ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      // text serves both the id case and the page-name case, since each case finishes with it
      // before the next header is read.
      string text;
      switch(num)
      {
        case 1:
          if(instance == null)
          {
            instance = new GoogleSpreadsheet();
            ProtoReader.NoteObject(instance, reader);
          }
          text = reader.ReadString();
          if(text != null)
          {
            instance.Spreadsheetid = text;
          }
          break;
        case 2:
        {
          if(instance == null)
          {
            instance = new GoogleSpreadsheet();
            ProtoReader.NoteObject(instance, reader);
          }
          // Rows are appended to an existing list, or collected into a new one that is then
          // assigned to Rows.
          List<GoogleSpreadsheet.Row> rows = instance.Rows;
          List<GoogleSpreadsheet.Row> oldRows = rows;
          if(rows == null) rows = new List<GoogleSpreadsheet.Row>();
          int field = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            GoogleSpreadsheet.Row row = Read((GoogleSpreadsheet.Row)null, reader);
            ProtoReader.EndSubItem(token, reader);
            rows.Add(row);
          }
          while(reader.TryReadFieldHeader(field));
          if(oldRows != rows)
          {
            instance.Rows = rows;
          }
          break;
        }
        case 3:
          if(instance == null)
          {
            instance = new GoogleSpreadsheet();
            ProtoReader.NoteObject(instance, reader);
          }
          text = reader.ReadString();
          if(text != null)
          {
            instance.Pagename = text;
          }
          break;
        default:
          if(instance == null)
          {
            instance = new GoogleSpreadsheet();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.SkipField();
          break;
      }
    }
    if(instance == null)
    {
      instance = new GoogleSpreadsheet();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes the row name as field 1 and each cell as a field-2 sub-item, encoded by the overload
  /// for KeyValuePair&lt;string, string&gt;.
  /// </summary>
  private static void Write(GoogleSpreadsheet.Row instance, ProtoWriter writer)
  {
    if(instance.GetType() != typeof(GoogleSpreadsheet.Row)) ThrowUnexpectedSubtype(typeof(GoogleSpreadsheet.Row), instance.GetType());
    string name = instance.Name;
    if(name != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(name, writer);
    }
    List<KeyValuePair<string, string>> cells = instance.Cells;
    if(cells != null)
    {
      foreach(KeyValuePair<string, string> cell in cells)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        // The cell is a struct value, so null goes where the other writers pass the object being
        // nested.
        SubItemToken writer_token = ProtoWriter.StartSubItem(null, writer);
        Write(cell, writer);
        ProtoWriter.EndSubItem(writer_token, writer);
      }
    }
  }

  /// <summary>
  /// Decodes a row: field 1 sets Name, and each run of field 2 appends cells to Cells, reusing the
  /// list when one exists.
  /// </summary>
  private static GoogleSpreadsheet.Row Read(GoogleSpreadsheet.Row instance, ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(instance == null)
          {
            instance = new GoogleSpreadsheet.Row();
            ProtoReader.NoteObject(instance, reader);
          }
          string name = reader.ReadString();
          if(name != null)
          {
            instance.Name = name;
          }
          break;
        }
        case 2:
        {
          if(instance == null)
          {
            instance = new GoogleSpreadsheet.Row();
            ProtoReader.NoteObject(instance, reader);
          }
          List<KeyValuePair<string, string>> cells = instance.Cells;
          List<KeyValuePair<string, string>> oldCells = cells;
          if(cells == null) cells = new List<KeyValuePair<string, string>>();
          int field = reader.FieldNumber;
          do
          {
            // Each cell starts from a default pair, and the returned pair is the one stored,
            // because a struct passed by value cannot be filled in place by the callee.
            KeyValuePair<string, string> cell = default(KeyValuePair<string, string>);
            SubItemToken token = ProtoReader.StartSubItem(reader);
            KeyValuePair<string, string> readCell = Read(cell, reader);
            ProtoReader.EndSubItem(token, reader);
            cells.Add(readCell);
          }
          while(reader.TryReadFieldHeader(field));
          if(oldCells != cells)
          {
            instance.Cells = cells;
          }
          break;
        }
        default:
          if(instance == null)
          {
            instance = new GoogleSpreadsheet.Row();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.SkipField();
          break;
      }
    // As with every reader here, a row message with no fields still returns a new, registered Row.
    if(instance == null)
    {
      instance = new GoogleSpreadsheet.Row();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

}
