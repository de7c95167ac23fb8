/*
 * Converts alchemy and damage types to and from the protobuf wire format using static Write and
 * Read overloads on one partial TypeModel class. Each field number maps to one property. Write
 * skips a field whose value is false, 0, null or the enum's first listed member; StartTime, Source
 * and Subject are always written. Read loops over field headers until ReadFieldHeader returns 0
 * and skips unknown numbers. Nested messages are bracketed by StartSubItem/EndSubItem around a
 * call to the matching overload, so DamagePack reaches DamageDestination, which reaches
 * DamageSubject.
 */
#pragma warning disable 1591, 0612, 3021
public sealed partial class UnityProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills the given recipe from the current message, or a new one when value is null. Field
    /// numbers: 1 Result, 2 Income (nested), 3 Price, 4 Time, 5 PlayerLevel, 6 ExpReward. A scalar
    /// field that appears twice keeps the last value read.
    /// </summary>
    private static global::TheHoldCommon.Alchemy.AlchemyRecipe Read(global::TheHoldCommon.Alchemy.AlchemyRecipe value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            // Every branch, including the skip branch, creates and registers the instance before
            // touching it. Whichever field arrives first triggers this, so field order on the wire
            // does not matter.
            if(num == 1) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                string result = source.ReadString();
                // A null string leaves any Result already on the object unchanged instead of
                // clearing it.
                if(result != null) value.Result = result;
            } else if(num == 2) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                // The current Income is passed in so the nested fields merge into it rather than
                // replacing it. When Income is null, the AlchemyIncome overload decides what to
                // return.
                global::TheHoldCommon.Alchemy.AlchemyIncome existingIncome = value.Income;
                // StartSubItem bounds the reader to the length-prefixed sub-message, so the nested
                // Read's header loop stops at its end. EndSubItem needs the same token to release
                // that bound before the outer loop resumes.
                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                var income = Read(existingIncome, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                // A null result from the nested read keeps the previous Income.
                if(income != null) value.Income = income;
            } else if(num == 3) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                // Zero is assigned like any other value; on the write side, zero is the value that
                // goes unsent.
                var price = source.ReadInt32();                value.Price = price;
            } else if(num == 4) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                var time = source.ReadInt32();                value.Time = time;
            } else if(num == 5) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                var playerLevel = source.ReadInt32();                value.PlayerLevel = playerLevel;
            } else if(num == 6) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                var expReward = source.ReadInt32();                value.ExpReward = expReward;
            } else {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                // Unknown field numbers are consumed and ignored, so a message carrying extra
                // fields still parses.
                source.SkipField();
            }
        }
        // An empty message (no headers at all) still yields a fresh, registered instance rather
        // than null.
        if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
        return value;
    }
    private static void Write(global::TheHoldCommon.Alchemy.AlchemyLabState obj, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted; an instance of a derived class is rejected instead of
        // silently losing its extra members.
        if(obj.GetType() != typeof(global::TheHoldCommon.Alchemy.AlchemyLabState)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.AlchemyLabState), obj.GetType());        
        bool inProgress = obj.InProgress;
        // False is not written, so a reader starting from a new instance sees false by default;
        // when merging into an existing object, that object's InProgress is kept.
        if(inProgress) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean(inProgress, dest); }

        System.DateTime startTime = obj.StartTime;
        // StartTime is written even when it holds the default DateTime. BclHelpers encodes it as a
        // nested length-delimited message, which is why the header uses WireType.String.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.BclHelpers.WriteDateTime(startTime, dest);

        string result = obj.Result;
        // A null Result writes nothing, while an empty string is written as a zero-length field,
        // so the two stay distinguishable on the wire.
        if(result == null) { } else { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(result, dest); }

    }
    /// <summary>
    /// Mirror of the Write above: 1 InProgress, 2 StartTime, 3 Result. Null value is handled like
    /// the other readers that create their own instance.
    /// </summary>
    private static global::TheHoldCommon.Alchemy.AlchemyLabState Read(global::TheHoldCommon.Alchemy.AlchemyLabState value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyLabState(), source); }
                bool inProgress = source.ReadBoolean();                value.InProgress = inProgress;
            } else if(num == 2) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyLabState(), source); }
                // ReadDateTime has to decode the same nested layout that WriteDateTime produced
                // for field 2.
                System.DateTime startTime = global::ProtoBuf.BclHelpers.ReadDateTime(source);                value.StartTime = startTime;
            } else if(num == 3) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyLabState(), source); }
                string result = source.ReadString();
                if(result != null) value.Result = result;
            } else {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyLabState(), source); }
                source.SkipField();
            }
        }
        if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyLabState(), source); }
        return value;
    }
    private static void Write(global::TheHoldCommon.Alchemy.AlchemyProcessResult obj, global::ProtoBuf.ProtoWriter dest) {
        // Field 1 is the boolean Result and field 2 the string AlchemyResult. A false Result and a
        // null AlchemyResult produce an empty message.
        if(obj.GetType() != typeof(global::TheHoldCommon.Alchemy.AlchemyProcessResult)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.AlchemyProcessResult), obj.GetType());        
        bool result = obj.Result;
        if(result) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean(result, dest); }

        string alchemyResult = obj.AlchemyResult;
        if(alchemyResult == null) { } else { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(alchemyResult, dest); }

    }
    /// <summary>
    /// A message with neither field set reads back as Result false and AlchemyResult null on a new
    /// instance.
    /// </summary>
    private static global::TheHoldCommon.Alchemy.AlchemyProcessResult Read(global::TheHoldCommon.Alchemy.AlchemyProcessResult value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyProcessResult(), source); }
                bool result = source.ReadBoolean();                value.Result = result;
            } else if(num == 2) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyProcessResult(), source); }
                string alchemyResult = source.ReadString();
                if(alchemyResult != null) value.AlchemyResult = alchemyResult;
            } else {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyProcessResult(), source); }
                source.SkipField();
            }
        }
        if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyProcessResult(), source); }
        return value;
    }
    private static void Write(global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer), obj.GetType());        
        // Here AlchemyResult is field 1, not field 2 as in AlchemyProcessResult, so bytes of one
        // message do not read correctly as the other.
        string alchemyResult = obj.AlchemyResult;
        if(alchemyResult == null) { } else { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(alchemyResult, dest); }

        int buyingSecond = obj.BuyingSecond;
        // BuyingSecond is sent as a varint only when non-zero. For example, 30 writes header 2
        // followed by 30.
        if(buyingSecond != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(buyingSecond, dest); }

    }
    /// <summary>
    /// Field 1 AlchemyResult, field 2 BuyingSecond. A missing field 2 leaves BuyingSecond at
    /// whatever the instance already holds.
    /// </summary>
    private static global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer Read(global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer(), source); }
                string alchemyResult = source.ReadString();
                if(alchemyResult != null) value.AlchemyResult = alchemyResult;
            } else if(num == 2) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer(), source); }
                var buyingSecond = source.ReadInt32();                value.BuyingSecond = buyingSecond;
            } else {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer(), source); }
                source.SkipField();
            }
        }
        if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer(), source); }
        return value;
    }
    /// <summary>
    /// Unlike the other writers, this one does no exact-type check before reading the members.
    /// </summary>
    private static void Write(global::TheHoldCommon.Damage.DamageSubject obj, global::ProtoBuf.ProtoWriter dest) {
        
        global::TheHoldCommon.Damage.EDamageSubjectType subjectType = obj.SubjectType;
        // Hero is not written at all, so a reader relies on its own starting value for
        // SubjectType. Other members map by name to 1..4; for example, Mine writes field 1
        // followed by 3.
        if(subjectType != global::TheHoldCommon.Damage.EDamageSubjectType.Hero) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            if( subjectType == global::TheHoldCommon.Damage.EDamageSubjectType.Hero ) { global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); }
            else if( subjectType == global::TheHoldCommon.Damage.EDamageSubjectType.Trap ) { global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); }
            else if( subjectType == global::TheHoldCommon.Damage.EDamageSubjectType.Monster ) { global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); }
            else if( subjectType == global::TheHoldCommon.Damage.EDamageSubjectType.Mine ) { global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); }
            else if( subjectType == global::TheHoldCommon.Damage.EDamageSubjectType.LocalCatacombEntity ) { global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); }
            else { global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, subjectType); }
        }

        long id = obj.Id;
        // An Id of 0 is omitted; any other value, negative included, is written as a 64-bit
        // varint.
        if(id != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt64(id, dest); }

    }
    /// <summary>
    /// Unlike the creating readers, this one builds and registers no instance. It assigns fields
    /// straight onto the value passed in and returns that same value.
    /// </summary>
    private static global::TheHoldCommon.Damage.DamageSubject Read(global::TheHoldCommon.Damage.DamageSubject value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {
                var subjectTypeNumber = source.ReadInt32();
                // Reverses the Write mapping: 0 Hero, 1 Trap, 2 Monster, 3 Mine, 4
                // LocalCatacombEntity. A number such as 5 throws through ThrowEnumException.
                global::TheHoldCommon.Damage.EDamageSubjectType subjectType; if(subjectTypeNumber == 0) { subjectType = global::TheHoldCommon.Damage.EDamageSubjectType.Hero; }
                else if(subjectTypeNumber == 1) { subjectType = global::TheHoldCommon.Damage.EDamageSubjectType.Trap; }
                else if(subjectTypeNumber == 2) { subjectType = global::TheHoldCommon.Damage.EDamageSubjectType.Monster; }
                else if(subjectTypeNumber == 3) { subjectType = global::TheHoldCommon.Damage.EDamageSubjectType.Mine; }
                else if(subjectTypeNumber == 4) { subjectType = global::TheHoldCommon.Damage.EDamageSubjectType.LocalCatacombEntity; }
                else { source.ThrowEnumException(typeof(global::TheHoldCommon.Damage.EDamageSubjectType), subjectTypeNumber); subjectType = default(global::TheHoldCommon.Damage.EDamageSubjectType); }
                // A later field 1 in the same message overwrites an earlier one.
                value.SubjectType = subjectType;
            } else if(num == 2) {                long id = source.ReadInt64();                value.Id = id;
            } else {                source.SkipField();
            }
        }
        return value;
    }
    private static void Write(global::TheHoldCommon.Damage.DamageDestination obj, global::ProtoBuf.ProtoWriter dest) {
        
        global::TheHoldCommon.Damage.DamageSubject subject = obj.Subject;
        // Subject is always written as a nested message under field 1. Its own Write may leave the
        // nested message empty when SubjectType is Hero and Id is 0.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); { var token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest); Write(subject, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }

        bool wasShielded = obj.WasShielded;
        // Only a true WasShielded is written.
        if(wasShielded) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean(wasShielded, dest); }

    }
    /// <summary>
    /// Like the DamageSubject reader, this one creates no instance and assigns onto the value
    /// passed in.
    /// </summary>
    private static global::TheHoldCommon.Damage.DamageDestination Read(global::TheHoldCommon.Damage.DamageDestination value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            // The existing Subject is handed to the nested read so fields absent from the wire
            // keep their current values.
            if(num == 1) {                global::TheHoldCommon.Damage.DamageSubject existingSubject = value.Subject;
                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                var subject = Read(existingSubject, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                value.Subject = subject;
            } else if(num == 2) {                bool wasShielded = source.ReadBoolean();                value.WasShielded = wasShielded;
            } else {                source.SkipField();
            }
        }
        return value;
    }
    private static void Write(global::TheHoldCommon.Damage.DamagePack obj, global::ProtoBuf.ProtoWriter dest) {
        // Field layout: 1 Source (nested), 2 Destination (repeated nested), 3 Value, 4 HitName.
        if(obj.GetType() != typeof(global::TheHoldCommon.Damage.DamagePack)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Damage.DamagePack), obj.GetType());        
        global::TheHoldCommon.Damage.DamageSubject damageSource = obj.Source;
        // Source is always written, even if it holds no set fields.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); { var token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest); Write(damageSource, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); }

        global::TheHoldCommon.Damage.DamageDestination[] destinations = obj.Destination;
        // Each element gets its own field-2 header and sub-message; the list is not packed. A null
        // or empty array writes nothing, so both read back as whatever Destination already was.
        if(destinations == null) { } else { foreach(var destination in destinations) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); { var token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest); Write(destination, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); } } }

        int damageValue = obj.Value;
        // A Value of 0 is omitted; negative values are written as Int32 varints, which take ten
        // bytes each.
        if(damageValue != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(damageValue, dest); }

        global::TheHoldCommon.PlayerStats.EHitName hitName = obj.HitName;
        // Default is not written. The other members map by name to 1..24, so Pain writes field 4
        // followed by 17, and any unlisted value throws.
        if(hitName != global::TheHoldCommon.PlayerStats.EHitName.Default) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            if( hitName == global::TheHoldCommon.PlayerStats.EHitName.Default ) { global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.HpCurrent ) { global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.HpMax ) { global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.HpRecover ) { global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.Hit ) { global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.Speed ) { global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.RateCritical ) { global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.RateCriticalRatio ) { global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.RateMiss ) { global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.RateDoubleHit ) { global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.RateDoubleHitRatio ) { global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.BurstCriticalRecover ) { global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.RateHpSteal ) { global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.RateHpRecover ) { global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.Duration ) { global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.RateHitRecover ) { global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.RateTreasure ) { global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.Pain ) { global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.GoldByDistance ) { global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.TurtleAttackPower ) { global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.BloodSuckingByAttackPower ) { global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.PainByAttackPower ) { global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.FeverDuration ) { global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.HpCurrentDecimal ) { global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); }
            else if( hitName == global::TheHoldCommon.PlayerStats.EHitName.HpRecoverDecimal ) { global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); }
            else { global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, hitName); }
        }

    }
    /// <summary>
    /// Creates and registers a new DamagePack when value is null, then merges each field into it.
    /// Destination grows by appending instead of being replaced.
    /// </summary>
    private static global::TheHoldCommon.Damage.DamagePack Read(global::TheHoldCommon.Damage.DamagePack value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Damage.DamagePack(), source); }
                // Source merges into the existing subject, the same way the DamageDestination
                // reader handles Subject.
                global::TheHoldCommon.Damage.DamageSubject existingSource = value.Source;
                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                var damageSource = Read(existingSource, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                value.Source = damageSource;
            } else if(num == 2) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Damage.DamagePack(), source); }
                // The existing array is kept so new elements are appended after it, matching
                // protobuf's rule that repeated fields accumulate.
                global::TheHoldCommon.Damage.DamageDestination[] oldDestinations = value.Destination;
                var readDestinations = new global::System.Collections.Generic.List<global::TheHoldCommon.Damage.DamageDestination>();
                // The current field number is remembered so TryReadFieldHeader keeps looping only
                // while the very next header is also field 2. A field 2 that reappears after other
                // fields enters this branch again and appends again.
                int fieldNumber = source.FieldNumber;
                do {
                    // Each element is read starting from the type's default value, never from an
                    // element already in the array.
                    global::TheHoldCommon.Damage.DamageDestination empty; empty = default(global::TheHoldCommon.Damage.DamageDestination);
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var destination = Read(empty, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    readDestinations.Add(destination);
                } while (source.TryReadFieldHeader(fieldNumber));
                int oldCount;
                if(oldDestinations == null) oldCount = 0; else oldCount = oldDestinations.Length;
                // For example, 2 existing destinations plus 3 read here give a 5-slot array: old
                // items at 0..1 and new items at 2..4.
                var newDestinations = new global::TheHoldCommon.Damage.DamageDestination[oldCount + readDestinations.Count];
                // When there was no old array, or it was empty, only the newly read elements are
                // copied, starting at index 0.
                if(oldCount != 0) oldDestinations.CopyTo(newDestinations, 0);
                readDestinations.CopyTo(newDestinations, oldCount);
                if(newDestinations != null) value.Destination = newDestinations;
            } else if(num == 3) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Damage.DamagePack(), source); }
                // The last field 3 seen wins; a zero on the wire is assigned like any other value.
                int damageValue = source.ReadInt32();                value.Value = damageValue;
            } else if(num == 4) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Damage.DamagePack(), source); }
                var num2 = source.ReadInt32();
                // Numbers 0..24 map to members by name, so 3 reads as HpRecover and 24 as
                // HpRecoverDecimal. Any other number throws.
                global::TheHoldCommon.PlayerStats.EHitName _l17; if(num2 == 0) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.Default; }
                else if(num2 == 1) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.HpCurrent; }
                else if(num2 == 2) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.HpMax; }
                else if(num2 == 3) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.HpRecover; }
                else if(num2 == 4) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.Hit; }
                else if(num2 == 5) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.Speed; }
                else if(num2 == 6) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.RateCritical; }
                else if(num2 == 7) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.RateCriticalRatio; }
                else if(num2 == 8) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.RateMiss; }
                else if(num2 == 9) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.RateDoubleHit; }
                else if(num2 == 10) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.RateDoubleHitRatio; }
                else if(num2 == 11) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.BurstCriticalRecover; }
                else if(num2 == 12) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.RateHpSteal; }
                else if(num2 == 13) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.RateHpRecover; }
                else if(num2 == 14) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.Duration; }
                else if(num2 == 15) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.RateHitRecover; }
                else if(num2 == 16) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.RateTreasure; }
                else if(num2 == 17) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.Pain; }
                else if(num2 == 18) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.GoldByDistance; }
                else if(num2 == 19) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.TurtleAttackPower; }
                else if(num2 == 20) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.BloodSuckingByAttackPower; }
                else if(num2 == 21) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.PainByAttackPower; }
                else if(num2 == 22) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.FeverDuration; }
                else if(num2 == 23) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.HpCurrentDecimal; }
                else if(num2 == 24) { _l17 = global::TheHoldCommon.PlayerStats.EHitName.HpRecoverDecimal; }
                else { source.ThrowEnumException(typeof(global::TheHoldCommon.PlayerStats.EHitName), num2); _l17 = default(global::TheHoldCommon.PlayerStats.EHitName); }
                // A field 4 sets HitName directly; when no field 4 is present, the instance keeps
                // its starting HitName.
                value.HitName = _l17;
            } else {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Damage.DamagePack(), source); }
                // Unknown fields are skipped after the instance exists, so a message holding only
                // unknown fields still returns a new DamagePack.
                source.SkipField();
            }
        }
        // With no fields at all, a fresh DamagePack is returned, and its Destination is whatever
        // its constructor sets.
        if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Damage.DamagePack(), source); }
        return value;
    }
}
#pragma warning restore 1591, 0612, 3021
