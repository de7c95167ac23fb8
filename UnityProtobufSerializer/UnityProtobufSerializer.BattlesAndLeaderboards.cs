using System;
using ProtoBuf.Meta;

public sealed partial class UnityProtobufSerializer : TypeModel
{
    /// <summary>
    /// Reads one CLeagueDescr message, merging into value when one is passed in. Scalar fields
    /// overwrite, and CrystalRewards is appended to. With value null, the object is created on the
    /// first field seen, or at the end if the message has no fields.
    /// </summary>
    private static TheHoldCommon.PvP.CLeagueDescr Read(TheHoldCommon.PvP.CLeagueDescr value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Fields may arrive in any order, since each case is keyed by number.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: // Name
                    // The instance is created lazily and registered with the reader through
                    // NoteObject before any field is read into it. Keep that order, so the object
                    // is known to the reader while its own fields and children are being read.
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeagueDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x0 = ((global::System.String)(source.ReadString()));
                    // A null string leaves the existing Name untouched rather than clearing it.
                    if(x0 != null) value.Name = x0;
                    break;
                
                case 2: // UpRate
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeagueDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x1 = ((global::System.Int32)(global::System.Int32)(source.ReadInt32()));
                    value.UpRate = x1;
                    break;
                
                case 3: // CrystalRewards
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeagueDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x2 = value.CrystalRewards;
                    // Collects this run of entries in a temporary list first, then appends them to
                    // the existing array in one resize.
                    var y2 = ((global::System.Collections.Generic.List<TheHoldCommon.Support.IntPair>)(new global::System.Collections.Generic.List<TheHoldCommon.Support.IntPair>()));
                    // Adjacent entries with the same field number are read in one pass by the
                    // do/while. An entry of this field that arrives later, after other fields,
                    // goes through this case again and is appended again.
                    int lastFieldNumber2 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<TheHoldCommon.Support.IntPair> z2 = y2;
                        // Each element is read starting from its default, so nothing carries over
                        // from the previous element.
                        global::TheHoldCommon.Support.IntPair d2 = default(global::TheHoldCommon.Support.IntPair);
                        ProtoBuf.SubItemToken t2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var x2a2 = Read(d2, source);
                        ProtoBuf.ProtoReader.EndSubItem(t2, source);
                        z2.Add(x2a2);
                        
                    } while (source.TryReadFieldHeader(lastFieldNumber2));
                    global::TheHoldCommon.Support.IntPair[] z2a1 = x2;
                    int z2a = (z2a1 == null ? 0 : ((global::System.Array)z2a1).Length);
                    // Appends instead of replacing. An existing array of 2 plus 3 entries read
                    // gives length 5, with the new ones at indices 2 to 4. With no existing array,
                    // the resize creates one of length y2.Count, so merging into a filled
                    // CLeagueDescr grows CrystalRewards rather than resetting it.
                    global::System.Array.Resize(ref x2, z2a + y2.Count);
                    y2.CopyTo(x2, z2a);
                    var x3 = x2;
                    if(x3 != null) value.CrystalRewards = x3;
                    break;
                
                case 4: // Size
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeagueDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x3a = ((global::System.Int32)(global::System.Int32)(source.ReadInt32()));
                    value.Size = x3a;
                    break;
                
                case 5: // UpCount
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeagueDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x4 = ((global::System.Int32)(global::System.Int32)(source.ReadInt32()));
                    value.UpCount = x4;
                    break;
                
                
                // Unknown field numbers are skipped. They still cause the object to be created, so
                // a message holding only unknown fields yields a default instance, not null.
                default:
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeagueDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                break;
            }
        }
        // An empty message still returns a new instance, so callers never receive null from this
        // reader.
        if (value == null)
        {
            value = new global::TheHoldCommon.PvP.CLeagueDescr();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    
    /// <summary>
    /// Writes a CLeaderboardDescr. Only the exact type is accepted; a subclass throws through
    /// ThrowUnexpectedSubtype rather than being written as its base type.
    /// </summary>
    private static void Write(TheHoldCommon.PvP.CLeaderboardDescr value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(((object)value).GetType()) != typeof(global::TheHoldCommon.PvP.CLeaderboardDescr)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.CLeaderboardDescr), ((object)value).GetType());
        
        var x0 = value.Leagues;
        if(x0 != null)
        {
            // Each league is its own length-prefixed sub-message under field 1. Null entries are
            // dropped, so [a, null, b] reads back as [a, b]. A null or empty Leagues array writes
            // nothing at all.
            foreach (var item2 in x0)
            {
                if(item2 == null) continue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, source);
                // Passing item2 lets the writer detect recursion through the same object while its
                // sub-message is open.
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item2, source);
                Write(item2, source);
                ProtoBuf.ProtoWriter.EndSubItem(token2, source);
            }
        }

        var x1 = value.MaxOfflineDays;
        // A MaxOfflineDays of 30 is treated as the default and left off the wire. The reader does
        // not touch MaxOfflineDays when field 2 is absent, so both sides agree only if a new
        // CLeaderboardDescr starts at 30; change this number together with that starting value.
        if(x1 != 30)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source);
            ProtoBuf.ProtoWriter.WriteInt32(x1, source);
        }

        var x2 = value.CalculateDate;
        // CalculateDate has no default check and is always written, as a length-delimited
        // sub-message produced by BclHelpers.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, source);
        ProtoBuf.BclHelpers.WriteDateTime(x2, source);

        var x3 = value.PeriodHours;
        // Same rule as MaxOfflineDays, with 24 as the value that is left unwritten.
        if(x3 != 24)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, source);
            ProtoBuf.ProtoWriter.WriteInt32(x3, source);
        }
    }
    
    /// <summary>
    /// Reads a CLeaderboardDescr. Leagues is appended to any existing array in the same way
    /// CrystalRewards is in CLeagueDescr, and scalars overwrite.
    /// </summary>
    private static TheHoldCommon.PvP.CLeaderboardDescr Read(TheHoldCommon.PvP.CLeaderboardDescr value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: // Leagues
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeaderboardDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x0 = value.Leagues;
                    var y0 = ((global::System.Collections.Generic.List<TheHoldCommon.PvP.CLeagueDescr>)(new global::System.Collections.Generic.List<TheHoldCommon.PvP.CLeagueDescr>()));
                    int lastFieldNumber0 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<TheHoldCommon.PvP.CLeagueDescr> z0 = y0;
                        global::System.Collections.Generic.List<TheHoldCommon.PvP.CLeagueDescr> z0a = z0;
                        ProtoBuf.SubItemToken z0a1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // d0 starts as null, so each league is built fresh by the CLeagueDescr
                        // reader and never shares state with an earlier one.
                        TheHoldCommon.PvP.CLeagueDescr d0 = default(TheHoldCommon.PvP.CLeagueDescr);
                        var x0a1 = Read(d0, source);
                        ProtoBuf.ProtoReader.EndSubItem(z0a1, source);
                        z0a.Add(x0a1);
                        
                    } while (source.TryReadFieldHeader(lastFieldNumber0));
                    TheHoldCommon.PvP.CLeagueDescr[] x0a = x0;
                    int x0b = (x0a == null ? 0 : ((global::System.Array)x0a).Length);
                    global::System.Array.Resize(ref x0, x0b + y0.Count);
                    y0.CopyTo(x0, x0b);
                    var x1 = x0;
                    if(x1 != null) value.Leagues = x1;
                    break;
                
                case 2: // MaxOfflineDays
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeaderboardDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x2 = ((global::System.Int32)(global::System.Int32)(source.ReadInt32()));
                    value.MaxOfflineDays = x2;
                    break;
                
                case 3: // CalculateDate
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeaderboardDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x3 = ((global::System.DateTime)(ProtoBuf.BclHelpers.ReadDateTime(source)));
                    value.CalculateDate = x3;
                    break;
                
                case 4: // PeriodHours
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeaderboardDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x3a = ((global::System.Int32)(global::System.Int32)(source.ReadInt32()));
                    value.PeriodHours = x3a;
                    break;
                
                
                default:
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeaderboardDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                break;
            }
        }
        if (value == null)
        {
            value = new global::TheHoldCommon.PvP.CLeaderboardDescr();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    
    /// <summary>
    /// Writes a CPvEBattleStar. A zero MapIndex and a zero Stars are omitted, and a reader that
    /// sees neither returns a newly created object.
    /// </summary>
    private static void Write(TheHoldCommon.PvP.CPvEBattleStar value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(((object)value).GetType()) != typeof(global::TheHoldCommon.PvP.CPvEBattleStar)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.CPvEBattleStar), ((object)value).GetType());
        
        var x0 = value.MapIndex;
        if(x0 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
            // A negative MapIndex is likewise written as a ten-byte varint.
            ProtoBuf.ProtoWriter.WriteInt32(x0, source);
        }

        var x1 = value.Stars;
        if(x1 != default(byte))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source);
            // Stars is a byte but travels as a varint like any other integer field.
            ProtoBuf.ProtoWriter.WriteByte(x1, source);
        }
    }
    
    private static TheHoldCommon.PvP.CPvEBattleStar Read(TheHoldCommon.PvP.CPvEBattleStar value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: // MapIndex
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CPvEBattleStar();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x0 = ((global::System.Int32)(global::System.Int32)(source.ReadInt32()));
                    value.MapIndex = x0;
                    break;
                
                case 2: // Stars
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CPvEBattleStar();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x1 = ((global::System.Byte)(global::System.Byte)(source.ReadByte()));
                    value.Stars = x1;
                    break;
                
                
                default:
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CPvEBattleStar();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                break;
            }
        }
        if (value == null)
        {
            value = new global::TheHoldCommon.PvP.CPvEBattleStar();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    
    /// <summary>
    /// Writes a CBattleVideo. A null VideoData is omitted, while an empty array is still written as
    /// a zero-length field.
    /// </summary>
    private static void Write(TheHoldCommon.PvP.CBattleVideo value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(((object)value).GetType()) != typeof(global::TheHoldCommon.PvP.CBattleVideo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.CBattleVideo), ((object)value).GetType());
        
        var x0 = value.BattleId;
        if(x0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
            // Negative ids are allowed, but a negative value costs ten bytes as a varint; a
            // positive one below 128 costs one.
            ProtoBuf.ProtoWriter.WriteInt64(x0, source);
        }

        var x1 = value.VideoData;
        if(x1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, source);
            ProtoBuf.ProtoWriter.WriteBytes(x1, source);
        }
    }
    
    private static TheHoldCommon.PvP.CBattleVideo Read(TheHoldCommon.PvP.CBattleVideo value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: // BattleId
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CBattleVideo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x0 = ((global::System.Int64)(global::System.Int64)(source.ReadInt64()));
                    value.BattleId = x0;
                    break;
                
                case 2: // VideoData
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CBattleVideo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // AppendBytes adds to the bytes already in VideoData. Merging into an existing
                    // CBattleVideo, or meeting field 2 twice, concatenates the data rather than
                    // replacing it.
                    var x1 = ((global::System.Byte[])(ProtoBuf.ProtoReader.AppendBytes(value.VideoData, source)));
                    if(x1 != null) value.VideoData = x1;
                    break;
                
                
                default:
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CBattleVideo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                break;
            }
        }
        if (value == null)
        {
            value = new global::TheHoldCommon.PvP.CBattleVideo();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    
    /// <summary>
    /// Writes a CRequestBattleLogAnswer. Null entries in Logs are dropped, as for Leagues, so the
    /// array read back can be shorter than the one written.
    /// </summary>
    private static void Write(TheHoldCommon.PvP.CRequestBattleLogAnswer value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(((object)value).GetType()) != typeof(global::TheHoldCommon.PvP.CRequestBattleLogAnswer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.CRequestBattleLogAnswer), ((object)value).GetType());
        
        var x0 = value.Logs;
        if(x0 != null)
        {
            foreach (var item2 in x0)
            {
                if(item2 == null) continue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, source);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item2, source);
                Write(item2, source);
                ProtoBuf.ProtoWriter.EndSubItem(token2, source);
            }
        }

        var x1 = value.Period;
        // A Period of 0 is the default and is not written. Any value outside 0 and 1 throws
        // through ThrowEnumException instead of being sent, so a new enum member needs a case here
        // and in the reader.
        if(x1 != default(global::TheHoldCommon.PvP.ERequestBattleLogPeriod))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source);
            switch ((int)x1)
            {
                case 0:
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)x1, source);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(source, x1);
                    break;
            }
        }
    }
    
    /// <summary>
    /// Reads a CRequestBattleLogAnswer. Logs is appended to any existing array, and each entry is
    /// read into a fresh CBattleLog.
    /// </summary>
    private static TheHoldCommon.PvP.CRequestBattleLogAnswer Read(TheHoldCommon.PvP.CRequestBattleLogAnswer value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: // Logs
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CRequestBattleLogAnswer();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x0 = value.Logs;
                    var y0 = ((global::System.Collections.Generic.List<TheHoldCommon.PvP.CBattleLog>)(new global::System.Collections.Generic.List<TheHoldCommon.PvP.CBattleLog>()));
                    int lastFieldNumber0 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<TheHoldCommon.PvP.CBattleLog> z0 = y0;
                        global::System.Collections.Generic.List<TheHoldCommon.PvP.CBattleLog> z0a = z0;
                        ProtoBuf.SubItemToken z0a1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        TheHoldCommon.PvP.CBattleLog d0 = default(TheHoldCommon.PvP.CBattleLog);
                        var x0a1 = Read(d0, source);
                        ProtoBuf.ProtoReader.EndSubItem(z0a1, source);
                        z0a.Add(x0a1);
                        
                    } while (source.TryReadFieldHeader(lastFieldNumber0));
                    TheHoldCommon.PvP.CBattleLog[] x0a = x0;
                    int x0b = (x0a == null ? 0 : ((global::System.Array)x0a).Length);
                    global::System.Array.Resize(ref x0, x0b + y0.Count);
                    y0.CopyTo(x0, x0b);
                    var x1 = x0;
                    if(x1 != null) value.Logs = x1;
                    break;
                
                case 2: // Period
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CRequestBattleLogAnswer();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    int x2a = source.ReadInt32();
                    // Numbers other than 0 and 1 are rejected rather than cast, so a sender with a
                    // wider ERequestBattleLogPeriod fails the whole read.
                    if (x2a != 0 && x2a != 1) source.ThrowEnumException(typeof(global::TheHoldCommon.PvP.ERequestBattleLogPeriod), x2a);
                    var x2 = (global::TheHoldCommon.PvP.ERequestBattleLogPeriod)x2a;
                    value.Period = x2;
                    break;
                
                
                default:
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CRequestBattleLogAnswer();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                break;
            }
        }
        if (value == null)
        {
            value = new global::TheHoldCommon.PvP.CRequestBattleLogAnswer();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    
    /// <summary>
    /// Writes a CFullPvEMapIndex. A zero Index is omitted, and MapType follows the same enum rule
    /// as Period: 0 is omitted, and only 0 and 1 pass.
    /// </summary>
    private static void Write(TheHoldCommon.PvE.CFullPvEMapIndex value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(((object)value).GetType()) != typeof(global::TheHoldCommon.PvE.CFullPvEMapIndex)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvE.CFullPvEMapIndex), ((object)value).GetType());
        
        var x0 = value.Index;
        if(x0 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
            ProtoBuf.ProtoWriter.WriteInt32(x0, source);
        }

        var x1 = value.MapType;
        if(x1 != default(global::TheHoldCommon.PvE.EPvEMapType))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source);
            switch ((int)x1)
            {
                case 0:
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)x1, source);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(source, x1);
                    break;
            }
        }
    }
    
    private static TheHoldCommon.PvE.CFullPvEMapIndex Read(TheHoldCommon.PvE.CFullPvEMapIndex value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: // Index
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvE.CFullPvEMapIndex();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x0 = ((global::System.Int32)(global::System.Int32)(source.ReadInt32()));
                    value.Index = x0;
                    break;
                
                case 2: // MapType
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvE.CFullPvEMapIndex();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    int x1a = source.ReadInt32();
                    // Same check as for Period: only 0 and 1 are accepted for EPvEMapType,
                    // anything else ends the read with an exception.
                    if (x1a != 0 && x1a != 1) source.ThrowEnumException(typeof(global::TheHoldCommon.PvE.EPvEMapType), x1a);
                    var x1 = (global::TheHoldCommon.PvE.EPvEMapType)x1a;
                    value.MapType = x1;
                    break;
                
                
                default:
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvE.CFullPvEMapIndex();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                break;
            }
        }
        if (value == null)
        {
            value = new global::TheHoldCommon.PvE.CFullPvEMapIndex();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    
    /// <summary>
    /// Writes a UnityPosition as up to three fixed 4-byte floats. A component equal to 0 is
    /// omitted; -0.0f compares equal to 0, so its sign is not sent, while NaN is not equal to 0 and
    /// is written.
    /// </summary>
    private static void Write(TheHoldCommon.Support.UnityPosition value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(((object)value).GetType()) != typeof(global::TheHoldCommon.Support.UnityPosition)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.UnityPosition), ((object)value).GetType());
        
        var x0 = value.X;
        if(x0 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, source);
            ProtoBuf.ProtoWriter.WriteSingle(x0, source);
        }

        var x1 = value.Y;
        if(x1 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, source);
            ProtoBuf.ProtoWriter.WriteSingle(x1, source);
        }

        var x2 = value.Z;
        if(x2 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, source);
            ProtoBuf.ProtoWriter.WriteSingle(x2, source);
        }
    }
    
    /// <summary>
    /// Reads a UnityPosition. A component missing on the wire keeps the starting value of the
    /// object, so a component written as 0 reads back as that starting value.
    /// </summary>
    private static TheHoldCommon.Support.UnityPosition Read(TheHoldCommon.Support.UnityPosition value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: // X
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityPosition();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x0 = ((global::System.Single)(global::System.Single)(source.ReadSingle()));
                    value.X = x0;
                    break;
                
                case 2: // Y
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityPosition();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x1 = ((global::System.Single)(global::System.Single)(source.ReadSingle()));
                    value.Y = x1;
                    break;
                
                case 3: // Z
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityPosition();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x1a = ((global::System.Single)(global::System.Single)(source.ReadSingle()));
                    value.Z = x1a;
                    break;
                
                
                default:
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityPosition();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                break;
            }
        }
        if (value == null)
        {
            value = new global::TheHoldCommon.Support.UnityPosition();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    
    /// <summary>
    /// Writes a UnityOrientation the same way as UnityPosition, with W as field 4. Any of the four
    /// components equal to 0 is omitted.
    /// </summary>
    private static void Write(TheHoldCommon.Support.UnityOrientation value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(((object)value).GetType()) != typeof(global::TheHoldCommon.Support.UnityOrientation)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.UnityOrientation), ((object)value).GetType());
        
        var x0 = value.X;
        if(x0 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, source);
            ProtoBuf.ProtoWriter.WriteSingle(x0, source);
        }

        var x1 = value.Y;
        if(x1 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, source);
            ProtoBuf.ProtoWriter.WriteSingle(x1, source);
        }

        var x2 = value.Z;
        if(x2 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, source);
            ProtoBuf.ProtoWriter.WriteSingle(x2, source);
        }

        var x3 = value.W;
        if(x3 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, source);
            ProtoBuf.ProtoWriter.WriteSingle(x3, source);
        }
    }
    
    /// <summary>
    /// Reads a UnityOrientation. Fields 1 to 4 map to X, Y, Z and W, and missing components keep
    /// the object's starting value.
    /// </summary>
    private static TheHoldCommon.Support.UnityOrientation Read(TheHoldCommon.Support.UnityOrientation value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: // X
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityOrientation();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x0 = ((global::System.Single)(global::System.Single)(source.ReadSingle()));
                    value.X = x0;
                    break;
                
                case 2: // Y
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityOrientation();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x1 = ((global::System.Single)(global::System.Single)(source.ReadSingle()));
                    value.Y = x1;
                    break;
                
                case 3: // Z
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityOrientation();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x1a = ((global::System.Single)(global::System.Single)(source.ReadSingle()));
                    value.Z = x1a;
                    break;
                
                case 4: // W
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityOrientation();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var x1b = ((global::System.Single)(global::System.Single)(source.ReadSingle()));
                    value.W = x1b;
                    break;
                
                
                default:
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityOrientation();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                break;
            }
        }
        if (value == null)
        {
            value = new global::TheHoldCommon.Support.UnityOrientation();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    
    /// <summary>
    /// Writes a ChangePosData: Id as field 1 and RoomCell as field 4. Field numbers 2 and 3 are not
    /// written here.
    /// </summary>
    private static void Write(TheHoldCommon.OperationData.ChangePosData value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(((object)value).GetType()) != typeof(global::TheHoldCommon.OperationData.ChangePosData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.ChangePosData), ((object)value).GetType());
        
        var x0 = value.Id;
        if(x0 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
            ProtoBuf.ProtoWriter.WriteInt64(x0, source);
        }

        var x1 = value.RoomCell;
        // RoomCell is written every time, even when it holds default values, as a length-delimited
        // sub-message under field 4.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, source);
        // Passing null to StartSubItem writes the sub-message with no recursion check on the
        // RoomCell object.
        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(null, source);
        Write(x1, source);
        ProtoBuf.ProtoWriter.EndSubItem(token1, source);
    }
}
