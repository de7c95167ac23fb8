#pragma warning( disable: 1591, 0612, 3021)
public sealed partial class UnityProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
    private static global::TheHoldCommon.Alchemy.AlchemyRecipe Read(global::TheHoldCommon.Alchemy.AlchemyRecipe value, global::ProtoBuf.ProtoReader source) { int num;
        // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
        // the loop.
        while((num = source.ReadFieldHeader()) > 0) {
            // NoteObject registers the new instance with the reader right after construction,
            // before any field is read into it. Every branch does this, so whichever field arrives
            // first creates the object.
            if(num == 1) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                string _l0 = source.ReadString();
                // A null string leaves the current Result untouched rather than clearing it.
                if(_l0 != null) value.Result = _l0;
            } else if(num == 2) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                // The existing Income is handed to its reader so the sub-item merges into it.
                // StartSubItem and EndSubItem must stay paired, or the reader loses its place in
                // the stream.
                global::TheHoldCommon.Alchemy.AlchemyIncome _l1 = value.Income;
                var _l2_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                var _l2_value = Read(_l1, source);
                global::ProtoBuf.ProtoReader.EndSubItem(_l2_token, source);
                global::TheHoldCommon.Alchemy.AlchemyIncome _l3 = _l2_value;
                if(_l3 != null) value.Income = _l3;
            } else if(num == 3) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                // A numeric field overwrites its property whenever it is present. Absent fields
                // keep what the instance already had.
                var _l4 = source.ReadInt32();                value.Price = _l4;
            } else if(num == 4) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                var _l5 = source.ReadInt32();                value.Time = _l5;
            } else if(num == 5) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                var _l6 = source.ReadInt32();                value.PlayerLevel = _l6;
            } else if(num == 6) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                var _l7 = source.ReadInt32();                value.ExpReward = _l7;
            } else {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
                // Unknown field numbers are skipped. Data carrying extra fields still reads, and
                // those fields are dropped.
                source.SkipField();
            }
        }
        // An empty message with no fields still returns a new instance, never null.
        if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyRecipe(), source); }
        return value;
    }
    private static void Write(global::TheHoldCommon.Alchemy.AlchemyLabState obj, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. A subtype would be written without its own extra
        // members, so it throws instead.
        if(obj.GetType() != typeof(global::TheHoldCommon.Alchemy.AlchemyLabState)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.AlchemyLabState), obj.GetType());        
        bool _b0 = obj.InProgress;
        // False is not written. On read, an absent field leaves InProgress at whatever the target
        // already holds.
        if(_b0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean(_b0, dest); }

        System.DateTime _b2 = obj.StartTime;
        // StartTime is written unconditionally, unlike the other fields, so even a default
        // DateTime produces field 2.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.BclHelpers.WriteDateTime(_b2, dest);

        string _b4 = obj.Result;
        // Null is not written, while an empty string is still written as field 3.
        if(_b4 == null) { } else { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(_b4, dest); }

    }
    private static global::TheHoldCommon.Alchemy.AlchemyLabState Read(global::TheHoldCommon.Alchemy.AlchemyLabState value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyLabState(), source); }
                // The boolean is assigned only when field 1 is present. A writer that skips false
                // leaves the target's current value in place.
                bool _l0 = source.ReadBoolean();                value.InProgress = _l0;
            } else if(num == 2) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyLabState(), source); }
                System.DateTime _l1 = global::ProtoBuf.BclHelpers.ReadDateTime(source);                value.StartTime = _l1;
            } else if(num == 3) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyLabState(), source); }
                string _l2 = source.ReadString();
                if(_l2 != null) value.Result = _l2;
            } else {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyLabState(), source); }
                source.SkipField();
            }
        }
        if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyLabState(), source); }
        return value;
    }
    private static void Write(global::TheHoldCommon.Alchemy.AlchemyProcessResult obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::TheHoldCommon.Alchemy.AlchemyProcessResult)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.AlchemyProcessResult), obj.GetType());        
        bool _b0 = obj.Result;
        if(_b0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean(_b0, dest); }

        string _b2 = obj.AlchemyResult;
        if(_b2 == null) { } else { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(_b2, dest); }

    }
    private static global::TheHoldCommon.Alchemy.AlchemyProcessResult Read(global::TheHoldCommon.Alchemy.AlchemyProcessResult value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyProcessResult(), source); }
                bool _l0 = source.ReadBoolean();                value.Result = _l0;
            } else if(num == 2) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyProcessResult(), source); }
                string _l1 = source.ReadString();
                if(_l1 != null) value.AlchemyResult = _l1;
            } else {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyProcessResult(), source); }
                source.SkipField();
            }
        }
        if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.AlchemyProcessResult(), source); }
        return value;
    }
    private static void Write(global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer), obj.GetType());        
        string _b0 = obj.AlchemyResult;
        if(_b0 == null) { } else { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(_b0, dest); }

        int _b2 = obj.BuyingSecond;
        // A BuyingSecond of 0 is not written, so the reader keeps the target's existing value.
        if(_b2 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(_b2, dest); }

    }
    private static global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer Read(global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer(), source); }
                string _l0 = source.ReadString();
                if(_l0 != null) value.AlchemyResult = _l0;
            } else if(num == 2) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer(), source); }
                var _l1 = source.ReadInt32();                value.BuyingSecond = _l1;
            } else {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer(), source); }
                source.SkipField();
            }
        }
        if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Alchemy.CBuyingAlchemyAnswer(), source); }
        return value;
    }
    private static void Write(global::TheHoldCommon.Damage.DamageSubject obj, global::ProtoBuf.ProtoWriter dest) {
        
        // An enum whose underlying value is 0 writes nothing. On read the property then keeps its
        // existing value, so the zero member only round-trips if it is also the starting value.
        global::TheHoldCommon.Damage.EDamageSubjectType _x0 = obj.SubjectType;
        if(_x0 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);            global::TheHoldCommon.Damage.EDamageSubjectType _x1 = _x0;
            // Wire numbers are bound to members by name here and in the reader. Reordering the
            // enum keeps the format, but a new member must be added to both tables or writing it
            // throws.
            if( _x1 == global::TheHoldCommon.Damage.EDamageSubjectType.Hero ) { global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); }
            else if( _x1 == global::TheHoldCommon.Damage.EDamageSubjectType.Trap ) { global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); }
            else if( _x1 == global::TheHoldCommon.Damage.EDamageSubjectType.Monster ) { global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); }
            else if( _x1 == global::TheHoldCommon.Damage.EDamageSubjectType.Mine ) { global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); }
            else if( _x1 == global::TheHoldCommon.Damage.EDamageSubjectType.LocalCatacombEntity ) { global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); }
            else { global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, _x1); }
        }

        long _b2 = obj.Id;
        if(_b2 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt64(_b2, dest); }

    }
    /// <summary>
    /// Same pattern as the destination reader: no construction and no null handling. The passed
    /// value is filled and returned.
    /// </summary>
    private static global::TheHoldCommon.Damage.DamageSubject Read(global::TheHoldCommon.Damage.DamageSubject value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {
                var num2 = source.ReadInt32();
                // Any wire number outside 0..4 throws. The default assignment after the throw only
                // satisfies definite assignment.
                global::TheHoldCommon.Damage.EDamageSubjectType _l0; if(num2 == 0) { _l0 = global::TheHoldCommon.Damage.EDamageSubjectType.Hero; }
                else if(num2 == 1) { _l0 = global::TheHoldCommon.Damage.EDamageSubjectType.Trap; }
                else if(num2 == 2) { _l0 = global::TheHoldCommon.Damage.EDamageSubjectType.Monster; }
                else if(num2 == 3) { _l0 = global::TheHoldCommon.Damage.EDamageSubjectType.Mine; }
                else if(num2 == 4) { _l0 = global::TheHoldCommon.Damage.EDamageSubjectType.LocalCatacombEntity; }
                else { source.ThrowEnumException(typeof(global::TheHoldCommon.Damage.EDamageSubjectType), num2); _l0 = default(global::TheHoldCommon.Damage.EDamageSubjectType); }
                value.SubjectType = _l0;
            } else if(num == 2) {                long _l1 = source.ReadInt64();                value.Id = _l1;
            } else {                source.SkipField();
            }
        }
        return value;
    }
    private static void Write(global::TheHoldCommon.Damage.DamageDestination obj, global::ProtoBuf.ProtoWriter dest) {
        
        global::TheHoldCommon.Damage.DamageSubject _b0 = obj.Subject;
        // Subject is always written as a nested length-delimited message. Even with all its fields
        // at default, an empty sub-item is still emitted.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); { var _b1_token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest); Write(_b0, dest); global::ProtoBuf.ProtoWriter.EndSubItem(_b1_token, dest); }

        bool _b4 = obj.WasShielded;
        if(_b4) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean(_b4, dest); }

    }
    /// <summary>
    /// This reader never constructs an instance and never calls NoteObject. Fields are assigned on
    /// the incoming value as given, and the updated value is returned for the caller to store.
    /// </summary>
    private static global::TheHoldCommon.Damage.DamageDestination Read(global::TheHoldCommon.Damage.DamageDestination value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            // The current Subject is passed in as the starting value and the result is assigned
            // back. Fields missing from the sub-item keep what Subject already held.
            if(num == 1) {                global::TheHoldCommon.Damage.DamageSubject _l0 = value.Subject;
                var _l1_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                var _l1_value = Read(_l0, source);
                global::ProtoBuf.ProtoReader.EndSubItem(_l1_token, source);
                global::TheHoldCommon.Damage.DamageSubject _l2 = _l1_value;                value.Subject = _l2;
            } else if(num == 2) {                bool _l3 = source.ReadBoolean();                value.WasShielded = _l3;
            } else {                source.SkipField();
            }
        }
        return value;
    }
    private static void Write(global::TheHoldCommon.Damage.DamagePack obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::TheHoldCommon.Damage.DamagePack)) ThrowUnexpectedSubtype(typeof(global::TheHoldCommon.Damage.DamagePack), obj.GetType());        
        global::TheHoldCommon.Damage.DamageSubject _b0 = obj.Source;
        // Source is always emitted as a nested sub-item, the same way as Subject in the
        // destination writer.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); { var _b1_token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest); Write(_b0, dest); global::ProtoBuf.ProtoWriter.EndSubItem(_b1_token, dest); }

        global::TheHoldCommon.Damage.DamageDestination[] _b2 = obj.Destination;
        // A null array writes no field 2. Otherwise each element becomes a separate field-2 entry,
        // in array order, which the reader collects back into one array.
        if(_b2 == null) { } else { foreach(var _b3 in _b2) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); { var _b4_token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest); Write(_b3, dest); global::ProtoBuf.ProtoWriter.EndSubItem(_b4_token, dest); } } }

        int _b5 = obj.Value;
        // A Value of 0 is not written.
        if(_b5 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(_b5, dest); }

        global::TheHoldCommon.PlayerStats.EHitName _x0 = obj.HitName;
        // Same zero-skip rule as the subject type: a HitName whose underlying value is 0 is not
        // written.
        if(_x0 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);            global::TheHoldCommon.PlayerStats.EHitName _x1 = _x0;
            if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.Default ) { global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.HpCurrent ) { global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.HpMax ) { global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.HpRecover ) { global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.Hit ) { global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.Speed ) { global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.RateCritical ) { global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.RateCriticalRatio ) { global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.RateMiss ) { global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.RateDoubleHit ) { global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.RateDoubleHitRatio ) { global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.BurstCriticalRecover ) { global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.RateHpSteal ) { global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.RateHpRecover ) { global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.Duration ) { global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.RateHitRecover ) { global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.RateTreasure ) { global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.Pain ) { global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.GoldByDistance ) { global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.TurtleAttackPower ) { global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.BloodSuckingByAttackPower ) { global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.PainByAttackPower ) { global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.FeverDuration ) { global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.HpCurrentDecimal ) { global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); }
            else if( _x1 == global::TheHoldCommon.PlayerStats.EHitName.HpRecoverDecimal ) { global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); }
            else { global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, _x1); }
        }

    }
    private static global::TheHoldCommon.Damage.DamagePack Read(global::TheHoldCommon.Damage.DamagePack value, global::ProtoBuf.ProtoReader source) { int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Damage.DamagePack(), source); }
                global::TheHoldCommon.Damage.DamageSubject _l0 = value.Source;
                var _l1_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                var _l1_value = Read(_l0, source);
                global::ProtoBuf.ProtoReader.EndSubItem(_l1_token, source);
                global::TheHoldCommon.Damage.DamageSubject _l2 = _l1_value;                value.Source = _l2;
            } else if(num == 2) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Damage.DamagePack(), source); }
                // Field 2 appends to whatever Destination already holds instead of replacing it. A
                // pack that already has 2 destinations and reads 3 more ends with 5: the old ones
                // at indexes 0..1 and the new ones at 2..4.
                global::TheHoldCommon.Damage.DamageDestination[] _l3 = value.Destination;
                var _l4 = new global::System.Collections.Generic.List<global::TheHoldCommon.Damage.DamageDestination>();
                // The field number is kept so the loop below goes on reading entries only while
                // the next header repeats that same number. Any other field ends the run and goes
                // back to the outer loop.
                int _l7 = source.FieldNumber; global::System.Collections.Generic.List<global::TheHoldCommon.Damage.DamageDestination> _l8;
                // Each destination is read as its own length-delimited sub-item, starting from a
                // default value. A later run of field 2 that is not adjacent enters this branch
                // again and appends once more.
                do {
                    global::TheHoldCommon.Damage.DamageDestination _l9; _l9 = default(global::TheHoldCommon.Damage.DamageDestination);
                    var _l10_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var _l10_value = Read(_l9, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(_l10_token, source);
                    global::TheHoldCommon.Damage.DamageDestination _l11 = _l10_value;
                    _l4.Add(_l11);
                } while (source.TryReadFieldHeader(_l7)); _l8 = _l4;
                int _l12;
                if(_l3 == null) _l12 = 0; else _l12 = _l3.Length;
                var _l13 = _l12;
                // The new array is sized as the old length plus the count just read, so existing
                // entries are kept. With no prior array, the length is just the number read.
                var _l14 = new global::TheHoldCommon.Damage.DamageDestination[_l13 + _l8.Count];
                if(_l13 != 0) _l3.CopyTo(_l14, 0);
                _l8.CopyTo(_l14, _l13);
                global::TheHoldCommon.Damage.DamageDestination[] _l15 = _l14;
                if(_l15 != null) value.Destination = _l15;
            } else if(num == 3) {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Damage.DamagePack(), source); }
                // Value arrives as a varint. Negative numbers are still accepted as plain Int32.
                int _l16 = source.ReadInt32();                value.Value = _l16;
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
                value.HitName = _l17;
            } else {                if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Damage.DamagePack(), source); }
                source.SkipField();
            }
        }
        if(value == null) { global::ProtoBuf.ProtoReader.NoteObject(value = new global::TheHoldCommon.Damage.DamagePack(), source); }
        return value;
    }
}
#pragma warning restore 1591, 0612, 3021
