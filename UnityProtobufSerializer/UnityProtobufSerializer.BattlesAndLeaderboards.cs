/*
 * Converts several PvP, PvE and support types to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each Write method first checks the exact runtime
 * type, then emits fields in ascending field-number order and skips most values equal to their
 * default. Each Read method loops over field headers until the current message ends, dispatches on
 * the field number, creates the target only when one is needed, and appends repeated fields onto
 * any existing array. Nested objects pass through matching StartSubItem and EndSubItem calls,
 * which must pair up in order around the nested Read or Write. All position state lives in the
 * reader or writer passed in, and these methods keep none of their own.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class UnityProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills value from the current message, or fills a new CLeagueDescr when value is null.
    /// Scalars present on the wire overwrite what was there, CrystalRewards entries are appended,
    /// and absent fields keep their previous values.
    /// </summary>
    private static TheHoldCommon.PvP.CLeagueDescr Read(TheHoldCommon.PvP.CLeagueDescr value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Each positive result is a field number whose payload must be fully consumed in
        // its case before the next header is read.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: // Name
                    // The instance is created only when the first field arrives. It is registered
                    // with the reader through NoteObject before any of its fields are filled.
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeagueDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var name = source.ReadString();
                    // A null string from the reader leaves any existing Name untouched instead of
                    // clearing it.
                    if(name != null) value.Name = name;
                    break;
                
                case 2: // UpRate
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeagueDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // If field 2 appears more than once, each later occurrence overwrites the
                    // earlier one, so the last value on the wire wins.
                    value.UpRate = source.ReadInt32();
                    break;
                
                case 3: // CrystalRewards
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeagueDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    var crystalRewards = value.CrystalRewards;
                    var readRewards = new global::System.Collections.Generic.List<TheHoldCommon.Support.IntPair>();
                    // lastFieldNumber is 3 here. TryReadFieldHeader consumes the next header only
                    // when it is also field 3, so a run of consecutive CrystalRewards entries is
                    // read in one pass. Any other header is left for the outer loop.
                    int lastFieldNumber = source.FieldNumber;
                    do {
                        global::TheHoldCommon.Support.IntPair defaultPair = default(global::TheHoldCommon.Support.IntPair);
                        // StartSubItem opens one length-delimited entry, and EndSubItem closes it
                        // and moves the reader past its bytes. The two calls must match around
                        // each nested Read.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry is read starting from default(IntPair), so one entry's data
                        // does not merge into the next.
                        var reward = Read(defaultPair, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        readRewards.Add(reward);
                        
                    } while (source.TryReadFieldHeader(lastFieldNumber));
                    // Runs that are not consecutive each pass through here. Fields 3, 3, 5, 3 on
                    // the wire give one pass adding 2 entries and a second pass adding 1, so the
                    // array ends with 3 entries in wire order.
                    int oldLength = (crystalRewards == null ? 0 : crystalRewards.Length);
                    // Appends instead of replacing. An existing array of 2 plus 3 entries read
                    // gives length 5, with the new ones at indices 2 to 4. With no existing array,
                    // the resize creates one of length readRewards.Count, so merging into a filled
                    // CLeagueDescr grows CrystalRewards rather than resetting it.
                    global::System.Array.Resize(ref crystalRewards, oldLength + readRewards.Count);
                    readRewards.CopyTo(crystalRewards, oldLength);
                    if(crystalRewards != null) value.CrystalRewards = crystalRewards;
                    break;
                
                case 4: // Size
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeagueDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.Size = source.ReadInt32();
                    break;
                
                case 5: // UpCount
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeagueDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.UpCount = source.ReadInt32();
                    break;
                
                
                // Unknown field numbers are skipped along with their payload, so messages that
                // carry extra fields still parse. The instance is created here too, so a message
                // made only of unknown fields still yields an object.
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
        // value is still null here only when the message held no fields at all. In that case the
        // result is a fresh CLeagueDescr, never null.
        if (value == null)
        {
            value = new global::TheHoldCommon.PvP.CLeagueDescr();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    
    /// <summary>
    /// Emits Leagues as field 1, MaxOfflineDays as 2, CalculateDate as 3 and PeriodHours as 4, in
    /// that order. The matching reader accepts these fields in any order.
    /// </summary>
    private static void Write(TheHoldCommon.PvP.CLeaderboardDescr value, ProtoBuf.ProtoWriter dest)
    {
        // The type test is exact. An instance of any subclass makes ThrowUnexpectedSubtype throw
        // before anything is written.
        if ((object)(value.GetType()) != typeof(global::TheHoldCommon.PvP.CLeaderboardDescr)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.CLeaderboardDescr), value.GetType());
        
        var leagues = value.Leagues;
        if(leagues != null)
        {
            foreach (var league in leagues)
            {
                // Null entries are dropped. Leagues of [a, null, b] is written as two field-1
                // entries and reads back as a two-element array, so every index after a null
                // shifts down by one.
                if(league == null) continue;
                // WireType.String marks a length-prefixed payload. The sub-item token lets the
                // writer fill in that length once the nested league has been written.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // Passing league lets the writer detect recursion through the same object while its
                // sub-message is open.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(league, dest);
                Write(league, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        var maxOfflineDays = value.MaxOfflineDays;
        // A MaxOfflineDays of 30 is not written. On reading, a missing field 2 leaves the
        // instance's current MaxOfflineDays, so 30 survives a round trip only when the freshly
        // built CLeaderboardDescr already holds 30.
        if(maxOfflineDays != 30)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(maxOfflineDays, dest);
        }

        var calculateDate = value.CalculateDate;
        // CalculateDate has no default check and is always written. BclHelpers.WriteDateTime
        // produces a nested message, which is why the header uses WireType.String.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.BclHelpers.WriteDateTime(calculateDate, dest);

        var periodHours = value.PeriodHours;
        // PeriodHours is omitted when it is 24. Any other value, including 0, is written as a
        // varint, and a negative value takes ten bytes on the wire.
        if(periodHours != 24)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(periodHours, dest);
        }
    }
    
    /// <summary>
    /// Follows the same merge rules as the CLeagueDescr reader: scalars are overwritten by what is
    /// on the wire, Leagues grows by appending, and absent fields keep their prior values.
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
                    var leagues = value.Leagues;
                    var readLeagues = new global::System.Collections.Generic.List<TheHoldCommon.PvP.CLeagueDescr>();
                    // Captures field number 1, so the do-while keeps going only while the next
                    // header is again Leagues. Each league is its own length-delimited sub-item.
                    int lastFieldNumber = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // defaultLeague starts as null, so each league is built fresh by the CLeagueDescr
                        // reader and never shares state with an earlier one.
                        TheHoldCommon.PvP.CLeagueDescr defaultLeague = default(TheHoldCommon.PvP.CLeagueDescr);
                        var league = Read(defaultLeague, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        readLeagues.Add(league);
                        
                    } while (source.TryReadFieldHeader(lastFieldNumber));
                    // As with CrystalRewards, leagues are appended to any existing array. One
                    // existing league plus two read gives three, with the new ones at indices 1
                    // and 2.
                    int oldLength = (leagues == null ? 0 : leagues.Length);
                    global::System.Array.Resize(ref leagues, oldLength + readLeagues.Count);
                    readLeagues.CopyTo(leagues, oldLength);
                    if(leagues != null) value.Leagues = leagues;
                    break;
                
                case 2: // MaxOfflineDays
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeaderboardDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.MaxOfflineDays = source.ReadInt32();
                    break;
                
                case 3: // CalculateDate
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeaderboardDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // ReadDateTime consumes the nested message that BclHelpers.WriteDateTime
                    // produces in the matching writer.
                    value.CalculateDate = ProtoBuf.BclHelpers.ReadDateTime(source);
                    break;
                
                case 4: // PeriodHours
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CLeaderboardDescr();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.PeriodHours = source.ReadInt32();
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
    /// A zero MapIndex and a zero Stars are left out. The reader then keeps whatever the target
    /// already held for those fields.
    /// </summary>
    private static void Write(TheHoldCommon.PvP.CPvEBattleStar value, ProtoBuf.ProtoWriter dest)
    {
        if ((object)(value.GetType()) != typeof(global::TheHoldCommon.PvP.CPvEBattleStar)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.CPvEBattleStar), value.GetType());
        
        var mapIndex = value.MapIndex;
        if(mapIndex != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(mapIndex, dest);
        }

        var stars = value.Stars;
        if(stars != default(byte))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // Stars is a byte written as a varint, so values from 128 to 255 take two bytes on the
            // wire instead of one.
            ProtoBuf.ProtoWriter.WriteByte(stars, dest);
        }
    }
    
    /// <summary>
    /// Builds or fills a CPvEBattleStar. Both fields are plain overwrites, and a message with no
    /// fields still yields an instance.
    /// </summary>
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
                    value.MapIndex = source.ReadInt32();
                    break;
                
                case 2: // Stars
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CPvEBattleStar();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.Stars = source.ReadByte();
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
    /// BattleId is omitted when it is zero and VideoData when it is null. An empty but non-null
    /// array is still written, as field 2 with length zero.
    /// </summary>
    private static void Write(TheHoldCommon.PvP.CBattleVideo value, ProtoBuf.ProtoWriter dest)
    {
        if ((object)(value.GetType()) != typeof(global::TheHoldCommon.PvP.CBattleVideo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.CBattleVideo), value.GetType());
        
        var battleId = value.BattleId;
        if(battleId != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(battleId, dest);
        }

        var videoData = value.VideoData;
        if(videoData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(videoData, dest);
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
                    value.BattleId = source.ReadInt64();
                    break;
                
                case 2: // VideoData
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CBattleVideo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // AppendBytes joins the payload onto any existing VideoData. An instance that
                    // already holds 4 bytes, read with a field carrying 6, ends with 10. Repeated
                    // field-2 occurrences within one message concatenate the same way.
                    var videoData = ProtoBuf.ProtoReader.AppendBytes(value.VideoData, source);
                    if(videoData != null) value.VideoData = videoData;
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
    /// Writes each non-null battle log as its own field-1 sub-message. Period follows as field 2
    /// only when it differs from the enum's default.
    /// </summary>
    private static void Write(TheHoldCommon.PvP.CRequestBattleLogAnswer value, ProtoBuf.ProtoWriter dest)
    {
        if ((object)(value.GetType()) != typeof(global::TheHoldCommon.PvP.CRequestBattleLogAnswer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvP.CRequestBattleLogAnswer), value.GetType());
        
        var logs = value.Logs;
        if(logs != null)
        {
            foreach (var log in logs)
            {
                // Null logs are skipped, so the array read back can be shorter than the one
                // written, and later positions shift down.
                if(log == null) continue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(log, dest);
                Write(log, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        var period = value.Period;
        if(period != default(global::TheHoldCommon.PvP.ERequestBattleLogPeriod))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // Only the numeric values 0 and 1 are accepted. A Period cast from any other int, such
            // as (ERequestBattleLogPeriod)2, throws through ThrowEnumException instead of being
            // written.
            switch ((int)period)
            {
                case 0:
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)period, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, period);
                    break;
            }
        }
    }
    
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
                    var logs = value.Logs;
                    var readLogs = new global::System.Collections.Generic.List<TheHoldCommon.PvP.CBattleLog>();
                    // Field number 1 is captured so that consecutive Logs entries are read in one
                    // pass. Each entry is read into a fresh CBattleLog that starts from null.
                    int lastFieldNumber = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        TheHoldCommon.PvP.CBattleLog defaultLog = default(TheHoldCommon.PvP.CBattleLog);
                        var log = Read(defaultLog, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        readLogs.Add(log);
                        
                    } while (source.TryReadFieldHeader(lastFieldNumber));
                    // New logs are appended after any existing ones instead of replacing them,
                    // which matches the other repeated fields here.
                    int oldLength = (logs == null ? 0 : logs.Length);
                    global::System.Array.Resize(ref logs, oldLength + readLogs.Count);
                    readLogs.CopyTo(logs, oldLength);
                    if(logs != null) value.Logs = logs;
                    break;
                
                case 2: // Period
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvP.CRequestBattleLogAnswer();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // The wire value is checked before the cast. 0 and 1 become
                    // ERequestBattleLogPeriod values, and anything else, such as 2 or -1, throws,
                    // so Period never receives an unlisted number from this reader.
                    int wireValue = source.ReadInt32();
                    if (wireValue != 0 && wireValue != 1) source.ThrowEnumException(typeof(global::TheHoldCommon.PvP.ERequestBattleLogPeriod), wireValue);
                    value.Period = (global::TheHoldCommon.PvP.ERequestBattleLogPeriod)wireValue;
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
    /// Index is skipped when it is zero, and MapType when it is the enum default. Any other MapType
    /// goes through the same 0-or-1 check that the reader applies.
    /// </summary>
    private static void Write(TheHoldCommon.PvE.CFullPvEMapIndex value, ProtoBuf.ProtoWriter dest)
    {
        if ((object)(value.GetType()) != typeof(global::TheHoldCommon.PvE.CFullPvEMapIndex)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.PvE.CFullPvEMapIndex), value.GetType());
        
        var index = value.Index;
        if(index != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(index, dest);
        }

        var mapType = value.MapType;
        if(mapType != default(global::TheHoldCommon.PvE.EPvEMapType))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // A MapType whose int value is outside 0 and 1 throws through ThrowEnumException and
            // is not written.
            switch ((int)mapType)
            {
                case 0:
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)mapType, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, mapType);
                    break;
            }
        }
    }
    
    /// <summary>
    /// Fills or creates a CFullPvEMapIndex. Index is a plain overwrite, while MapType is
    /// range-checked before it is stored.
    /// </summary>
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
                    value.Index = source.ReadInt32();
                    break;
                
                case 2: // MapType
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.PvE.CFullPvEMapIndex();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // This check mirrors the writer's range. Only 0 and 1 are cast to EPvEMapType,
                    // and a value such as 3 throws.
                    int wireValue = source.ReadInt32();
                    if (wireValue != 0 && wireValue != 1) source.ThrowEnumException(typeof(global::TheHoldCommon.PvE.EPvEMapType), wireValue);
                    value.MapType = (global::TheHoldCommon.PvE.EPvEMapType)wireValue;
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
    /// Each coordinate is written as a 4-byte Fixed32 float and skipped when it compares equal to
    /// 0f. Because -0f equals 0f, a negative zero is not written, while NaN compares unequal and is
    /// written.
    /// </summary>
    private static void Write(TheHoldCommon.Support.UnityPosition value, ProtoBuf.ProtoWriter dest)
    {
        if ((object)(value.GetType()) != typeof(global::TheHoldCommon.Support.UnityPosition)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.UnityPosition), value.GetType());
        
        var x = value.X;
        if(x != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(x, dest);
        }

        var y = value.Y;
        if(y != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(y, dest);
        }

        var z = value.Z;
        if(z != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(z, dest);
        }
    }
    
    /// <summary>
    /// Fields overwrite coordinates one at a time. An omitted axis keeps the value already in the
    /// instance, or the new instance's own value when value was null.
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
                    // ReadSingle takes the four little-endian bytes of the Fixed32 field and
                    // returns them as a float.
                    value.X = source.ReadSingle();
                    break;
                
                case 2: // Y
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityPosition();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.Y = source.ReadSingle();
                    break;
                
                case 3: // Z
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityPosition();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.Z = source.ReadSingle();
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
    /// Uses the same scheme as the position writer, with a fourth component W as field 4. An
    /// orientation whose four components are all zero produces an empty message.
    /// </summary>
    private static void Write(TheHoldCommon.Support.UnityOrientation value, ProtoBuf.ProtoWriter dest)
    {
        if ((object)(value.GetType()) != typeof(global::TheHoldCommon.Support.UnityOrientation)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Support.UnityOrientation), value.GetType());
        
        var x = value.X;
        if(x != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(x, dest);
        }

        var y = value.Y;
        if(y != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(y, dest);
        }

        var z = value.Z;
        if(z != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(z, dest);
        }

        var w = value.W;
        if(w != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(w, dest);
        }
    }
    
    /// <summary>
    /// An empty message, such as the one written when all four components are zero, yields a new
    /// instance without setting X, Y, Z or W.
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
                    value.X = source.ReadSingle();
                    break;
                
                case 2: // Y
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityOrientation();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.Y = source.ReadSingle();
                    break;
                
                case 3: // Z
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityOrientation();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.Z = source.ReadSingle();
                    break;
                
                case 4: // W
                    if (value == null)
                    {
                        value = new global::TheHoldCommon.Support.UnityOrientation();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.W = source.ReadSingle();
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
    /// Writes Id as field 1 when it is non-zero and RoomCell as nested field 4. This writer emits
    /// nothing for field numbers 2 or 3.
    /// </summary>
    private static void Write(TheHoldCommon.OperationData.ChangePosData value, ProtoBuf.ProtoWriter dest)
    {
        if ((object)(value.GetType()) != typeof(global::TheHoldCommon.OperationData.ChangePosData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.OperationData.ChangePosData), value.GetType());
        
        var id = value.Id;
        if(id != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(id, dest);
        }

        var roomCell = value.RoomCell;
        // RoomCell has no default check here and is always written as a length-delimited
        // sub-message.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        // StartSubItem receives null instead of the object here. Unlike the Leagues and Logs
        // cases, no recursion tracking is done for RoomCell.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        // This call resolves to the Write overload for RoomCell's declared type. EndSubItem must
        // follow it, with this token, to close the length-prefixed field.
        Write(roomCell, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
}
