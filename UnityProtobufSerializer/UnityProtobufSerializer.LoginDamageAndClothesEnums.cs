/*
 * Converts game enums to and from protobuf varints inside a protobuf-net TypeModel subclass. Each
 * Write overload emits field number 1 with the varint wire type, then the member's underlying int.
 * A value that matches no case label goes to ProtoWriter.ThrowEnumException. Each Read overload
 * takes one int from a reader already positioned on the value, maps a fixed table of numbers back
 * to members, and throws for anything outside that table. The methods share no state and are
 * static overloads, chosen by the static enum type of their first argument; a Write and its
 * matching Read agree only while the enum's declared values equal that Read's table.
 */
using ProtoBuf.Meta;
using TheHoldCommon.ClothesDatas;
using TheHoldCommon.Damage;
using TheHoldCommon.ShopData;
using TheHoldCommon.Traps;

using ProtoBuf;

using TheHoldCommon;
using TheHoldCommon.Mine;
using TheHoldCommon.OperationData;
using TheHoldCommon.Events;
using TheHoldCommon.PlayerStats;

// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantCast
// ReSharper disable RedundantNameQualifier
// ReSharper disable PossibleNullReferenceException
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable ConvertPropertyToExpressionBody
// ReSharper disable UnusedVariable
// ReSharper disable ImpureMethodCallOnReadonlyValueField
// ReSharper disable DoNotCallOverridableMethodsInConstructor
// ReSharper disable NotResolvedInText
// ReSharper disable RedundantCaseLabel
// ReSharper disable RedundantNameQualifier
// ReSharper disable UseNameofExpression
// ReSharper disable SwitchStatementMissingSomeCases


// ReSharper disable ArrangeTypeMemberModifiers

// ReSharper disable ArrangeTypeModifiers
/// <summary>
/// 可用于Unity的序列化工具
/// </summary>
public sealed partial class UnityProtobufSerializer: TypeModel
{
	/// <summary>
	/// Decodes a login failure reason. The numbers 0 to 14 map in order from Ok to
	/// LostServerConnection, and every other int, negative ones included, throws. This method reads
	/// no field header: ReadInt32 decodes using the wire type of the header the caller has already
	/// consumed, so the caller must read that header first.
	/// </summary>
	private static TheHoldCommon.OperationData.ENotLoginReason Read(TheHoldCommon.OperationData.ENotLoginReason existing, ProtoReader source)
	{
		TheHoldCommon.OperationData.ENotLoginReason result;
		// Trace: a varint of 5 lands on case 5 and returns PasswordNotMatch, while 15 or -1 match
		// no case and reach the default.
		int value = source.ReadInt32();
		switch (value)
		{
			case 0:
				result = TheHoldCommon.OperationData.ENotLoginReason.Ok;
				break;
			case 1:
				result = TheHoldCommon.OperationData.ENotLoginReason.LoginEmpty;
				break;
			case 2:
				result = TheHoldCommon.OperationData.ENotLoginReason.NotRegisterNameRepeat;
				break;
			case 3:
				result = TheHoldCommon.OperationData.ENotLoginReason.SnRepeat;
				break;
			case 4:
				result = TheHoldCommon.OperationData.ENotLoginReason.CharacterNotFound;
				break;
			case 5:
				result = TheHoldCommon.OperationData.ENotLoginReason.PasswordNotMatch;
				break;
			case 6:
				result = TheHoldCommon.OperationData.ENotLoginReason.RoleNotFound;
				break;
			case 7:
				result = TheHoldCommon.OperationData.ENotLoginReason.RoleNameRepeat;
				break;
			case 8:
				result = TheHoldCommon.OperationData.ENotLoginReason.RoleNameLengthErr;
				break;
			case 9:
				result = TheHoldCommon.OperationData.ENotLoginReason.RoleNameIllegal;
				break;
			case 10:
				result = TheHoldCommon.OperationData.ENotLoginReason.NotAllowUseThisPlayerName;
				break;
			case 11:
				result = TheHoldCommon.OperationData.ENotLoginReason.NeedMore10Gold;
				break;
			case 12:
				result = TheHoldCommon.OperationData.ENotLoginReason.AssetProviderNotResponse;
				break;
			case 13:
				result = TheHoldCommon.OperationData.ENotLoginReason.DatabaseNotResponse;
				break;
			case 14:
				result = TheHoldCommon.OperationData.ENotLoginReason.LostServerConnection;
				break;
			default:
				// The exception is given both the enum type and the rejected int, so the failure
				// shows which enum held which bad number.
				source.ThrowEnumException(typeof(TheHoldCommon.OperationData.ENotLoginReason), value);
				// protobuf-net's ThrowEnumException throws, so this value is never returned. The
				// assignment only satisfies C#'s definite-assignment rule for result.
				result = TheHoldCommon.OperationData.ENotLoginReason.Ok;
				break;
		}
		// Each accepted number yields one fixed member, so decoding is a plain table lookup on the
		// int.
		return result;
	}
	
	/// <summary>
	/// Encodes a login key type as field 1, varint, holding the member's underlying int. Read below
	/// decodes 0, 1 and 2 as LoginPassword, Generic and GameCenter. The enum must keep those values
	/// or the two directions stop agreeing.
	/// </summary>
	private static void Write(TheHoldCommon.OperationData.CLoginKey.EKeyType value, ProtoWriter dest)
	{
		// The key for field 1 with wire type 0 is (1 << 3) | 0 = 8, so a member whose value is 1
		// goes out as the two bytes 08 01.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case TheHoldCommon.OperationData.CLoginKey.EKeyType.LoginPassword:
				// The cast sends the enum's declared value, not the position of this case. If
				// Generic were declared as 5, then 5 would go on the wire and Read would reject it.
				ProtoWriter.WriteInt32((int)TheHoldCommon.OperationData.CLoginKey.EKeyType.LoginPassword, dest);
				break;
			case TheHoldCommon.OperationData.CLoginKey.EKeyType.Generic:
				ProtoWriter.WriteInt32((int)TheHoldCommon.OperationData.CLoginKey.EKeyType.Generic, dest);
				break;
			case TheHoldCommon.OperationData.CLoginKey.EKeyType.GameCenter:
				ProtoWriter.WriteInt32((int)TheHoldCommon.OperationData.CLoginKey.EKeyType.GameCenter, dest);
				break;
			default:
				// Reached by an int cast to EKeyType that is no declared member, such as
				// (EKeyType)9. The field header is already in dest by then, so the field is left
				// without a value when the exception propagates.
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	
	/// <summary>
	/// Decodes a login key type: 0 is LoginPassword, 1 is Generic, 2 is GameCenter. Every other
	/// number throws.
	/// </summary>
	private static TheHoldCommon.OperationData.CLoginKey.EKeyType Read(TheHoldCommon.OperationData.CLoginKey.EKeyType existing, ProtoReader source)
	{
		TheHoldCommon.OperationData.CLoginKey.EKeyType result;
		// A varint of 2 decodes to GameCenter; 3 or any negative number goes to the default and
		// throws, so no unlisted key type gets through.
		int value = source.ReadInt32();
		switch (value)
		{
			case 0:
				result = TheHoldCommon.OperationData.CLoginKey.EKeyType.LoginPassword;
				break;
			case 1:
				result = TheHoldCommon.OperationData.CLoginKey.EKeyType.Generic;
				break;
			case 2:
				result = TheHoldCommon.OperationData.CLoginKey.EKeyType.GameCenter;
				break;
			default:
				source.ThrowEnumException(typeof(TheHoldCommon.OperationData.CLoginKey.EKeyType), value);
				// LoginPassword is only a placeholder that keeps result assigned. The call above throws
				// first.
				result = TheHoldCommon.OperationData.CLoginKey.EKeyType.LoginPassword;
				break;
		}
		return result;
	}
	
	/// <summary>
	/// Encodes the damage subject as field 1, varint. Read below expects Hero, Trap, Monster, Mine
	/// and LocalCatacombEntity to be 0 to 4 in that order. Reordering the enum changes what the
	/// other side decodes.
	/// </summary>
	private static void Write(TheHoldCommon.Damage.EDamageSubjectType value, ProtoWriter dest)
	{
		// With field 1 and the varint wire type the header byte is 8, and every number Read maps
		// back here, 0 to 4, fits in the single varint byte that follows it.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case TheHoldCommon.Damage.EDamageSubjectType.Hero:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EDamageSubjectType.Hero, dest);
				break;
			case TheHoldCommon.Damage.EDamageSubjectType.Trap:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EDamageSubjectType.Trap, dest);
				break;
			case TheHoldCommon.Damage.EDamageSubjectType.Monster:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EDamageSubjectType.Monster, dest);
				break;
			case TheHoldCommon.Damage.EDamageSubjectType.Mine:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EDamageSubjectType.Mine, dest);
				break;
			case TheHoldCommon.Damage.EDamageSubjectType.LocalCatacombEntity:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EDamageSubjectType.LocalCatacombEntity, dest);
				break;
			default:
				// A cast value outside the five members, such as (EDamageSubjectType)7, ends here
				// and throws instead of writing a number that Read would reject.
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	
	/// <summary>
	/// Decodes the damage subject written by the Write above it. A varint of 3 gives Mine and 4
	/// gives LocalCatacombEntity; 5 and above, or any negative number, throw. The caller must
	/// already have consumed the field header.
	/// </summary>
	private static TheHoldCommon.Damage.EDamageSubjectType Read(TheHoldCommon.Damage.EDamageSubjectType existing, ProtoReader source)
	{
		TheHoldCommon.Damage.EDamageSubjectType result;
		int value = source.ReadInt32();
		switch (value)
		{
			case 0:
				result = TheHoldCommon.Damage.EDamageSubjectType.Hero;
				break;
			case 1:
				result = TheHoldCommon.Damage.EDamageSubjectType.Trap;
				break;
			case 2:
				result = TheHoldCommon.Damage.EDamageSubjectType.Monster;
				break;
			case 3:
				result = TheHoldCommon.Damage.EDamageSubjectType.Mine;
				break;
			case 4:
				result = TheHoldCommon.Damage.EDamageSubjectType.LocalCatacombEntity;
				break;
			default:
				source.ThrowEnumException(typeof(TheHoldCommon.Damage.EDamageSubjectType), value);
				// Hero is the member for 0; it only keeps result definitely assigned, since the
				// call above does not return.
				result = TheHoldCommon.Damage.EDamageSubjectType.Hero;
				break;
		}
		return result;
	}
	
	/// <summary>
	/// Encodes one of the 25 hit stats named in the switch as field 1, varint, sending each
	/// member's declared value. Read below maps 0 to 24 onto these members in the order the cases
	/// appear, from Default to HpRecoverDecimal, so the round trip holds only if the enum declares
	/// them as 0 to 24 in that order. A member added to the enum without a case here reaches the
	/// default and throws rather than being written.
	/// </summary>
	private static void Write(TheHoldCommon.PlayerStats.EHitName value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			// Each case casts the very member it matched, so the number written always equals the
			// value switched on; the switch only filters out undeclared values.
			case TheHoldCommon.PlayerStats.EHitName.Default:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.Default, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.HpCurrent:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.HpCurrent, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.HpMax:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.HpMax, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.HpRecover:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.HpRecover, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.Hit:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.Hit, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.Speed:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.Speed, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.RateCritical:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.RateCritical, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.RateCriticalRatio:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.RateCriticalRatio, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.RateMiss:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.RateMiss, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.RateDoubleHit:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.RateDoubleHit, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.RateDoubleHitRatio:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.RateDoubleHitRatio, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.BurstCriticalRecover:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.BurstCriticalRecover, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.RateHpSteal:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.RateHpSteal, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.RateHpRecover:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.RateHpRecover, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.Duration:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.Duration, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.RateHitRecover:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.RateHitRecover, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.RateTreasure:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.RateTreasure, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.Pain:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.Pain, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.GoldByDistance:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.GoldByDistance, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.TurtleAttackPower:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.TurtleAttackPower, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.BloodSuckingByAttackPower:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.BloodSuckingByAttackPower, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.PainByAttackPower:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.PainByAttackPower, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.FeverDuration:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.FeverDuration, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.HpCurrentDecimal:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.HpCurrentDecimal, dest);
				break;
			case TheHoldCommon.PlayerStats.EHitName.HpRecoverDecimal:
				ProtoWriter.WriteInt32((int)TheHoldCommon.PlayerStats.EHitName.HpRecoverDecimal, dest);
				break;
			default:
				// Reached by any value that is not one of the 25 members, such as a raw int cast
				// to EHitName; the header for field 1 has already been written when this throws.
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	
	/// <summary>
	/// Decodes a hit stat from a varint in the range 0 to 24. For example 19 returns
	/// TurtleAttackPower and 23 returns HpCurrentDecimal, while 25 or a negative number throws.
	/// Every number in this table fits in one varint byte.
	/// </summary>
	private static TheHoldCommon.PlayerStats.EHitName Read(TheHoldCommon.PlayerStats.EHitName existing, ProtoReader source)
	{
		TheHoldCommon.PlayerStats.EHitName result;
		int value = source.ReadInt32();
		switch (value)
		{
			case 0:
				result = TheHoldCommon.PlayerStats.EHitName.Default;
				break;
			case 1:
				result = TheHoldCommon.PlayerStats.EHitName.HpCurrent;
				break;
			case 2:
				result = TheHoldCommon.PlayerStats.EHitName.HpMax;
				break;
			case 3:
				result = TheHoldCommon.PlayerStats.EHitName.HpRecover;
				break;
			case 4:
				result = TheHoldCommon.PlayerStats.EHitName.Hit;
				break;
			case 5:
				result = TheHoldCommon.PlayerStats.EHitName.Speed;
				break;
			case 6:
				result = TheHoldCommon.PlayerStats.EHitName.RateCritical;
				break;
			case 7:
				result = TheHoldCommon.PlayerStats.EHitName.RateCriticalRatio;
				break;
			case 8:
				result = TheHoldCommon.PlayerStats.EHitName.RateMiss;
				break;
			case 9:
				result = TheHoldCommon.PlayerStats.EHitName.RateDoubleHit;
				break;
			case 10:
				result = TheHoldCommon.PlayerStats.EHitName.RateDoubleHitRatio;
				break;
			case 11:
				result = TheHoldCommon.PlayerStats.EHitName.BurstCriticalRecover;
				break;
			case 12:
				result = TheHoldCommon.PlayerStats.EHitName.RateHpSteal;
				break;
			case 13:
				result = TheHoldCommon.PlayerStats.EHitName.RateHpRecover;
				break;
			case 14:
				result = TheHoldCommon.PlayerStats.EHitName.Duration;
				break;
			case 15:
				result = TheHoldCommon.PlayerStats.EHitName.RateHitRecover;
				break;
			case 16:
				result = TheHoldCommon.PlayerStats.EHitName.RateTreasure;
				break;
			case 17:
				result = TheHoldCommon.PlayerStats.EHitName.Pain;
				break;
			case 18:
				result = TheHoldCommon.PlayerStats.EHitName.GoldByDistance;
				break;
			case 19:
				result = TheHoldCommon.PlayerStats.EHitName.TurtleAttackPower;
				break;
			case 20:
				result = TheHoldCommon.PlayerStats.EHitName.BloodSuckingByAttackPower;
				break;
			case 21:
				result = TheHoldCommon.PlayerStats.EHitName.PainByAttackPower;
				break;
			case 22:
				result = TheHoldCommon.PlayerStats.EHitName.FeverDuration;
				break;
			case 23:
				result = TheHoldCommon.PlayerStats.EHitName.HpCurrentDecimal;
				break;
			case 24:
				result = TheHoldCommon.PlayerStats.EHitName.HpRecoverDecimal;
				break;
			default:
				source.ThrowEnumException(typeof(TheHoldCommon.PlayerStats.EHitName), value);
				// Default, the member for 0, fills result only so the method compiles; the throw
				// above ends this path first.
				result = TheHoldCommon.PlayerStats.EHitName.Default;
				break;
		}
		return result;
	}
	
	/// <summary>
	/// Encodes a mine state, Idle, Recover or Active, as field 1, varint. Read below maps 0, 1 and
	/// 2 to those members in that order, so the declared values must match for a state to survive
	/// the round trip.
	/// </summary>
	private static void Write(TheHoldCommon.Mine.MineState.EMineState value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case TheHoldCommon.Mine.MineState.EMineState.Idle:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Mine.MineState.EMineState.Idle, dest);
				break;
			case TheHoldCommon.Mine.MineState.EMineState.Recover:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Mine.MineState.EMineState.Recover, dest);
				break;
			case TheHoldCommon.Mine.MineState.EMineState.Active:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Mine.MineState.EMineState.Active, dest);
				break;
			default:
				// An undeclared value, such as (EMineState)3, throws here after the field header
				// is written.
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	
	/// <summary>
	/// Decodes a mine state: 1 becomes Recover and 2 becomes Active, and any number outside 0 to 2
	/// throws instead of producing an unnamed enum value.
	/// </summary>
	private static TheHoldCommon.Mine.MineState.EMineState Read(TheHoldCommon.Mine.MineState.EMineState existing, ProtoReader source)
	{
		TheHoldCommon.Mine.MineState.EMineState result;
		int value = source.ReadInt32();
		switch (value)
		{
			case 0:
				result = TheHoldCommon.Mine.MineState.EMineState.Idle;
				break;
			case 1:
				result = TheHoldCommon.Mine.MineState.EMineState.Recover;
				break;
			case 2:
				result = TheHoldCommon.Mine.MineState.EMineState.Active;
				break;
			default:
				source.ThrowEnumException(typeof(TheHoldCommon.Mine.MineState.EMineState), value);
				result = TheHoldCommon.Mine.MineState.EMineState.Idle;
				break;
		}
		return result;
	}
	
	/// <summary>
	/// Encodes the magic type as field 1, varint. Read expects None, Ice, Fire and
	/// Poison to be 0 to 3.
	/// </summary>
	private static void Write(TheHoldCommon.Damage.EMagicType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			// The order of the cases does not affect the output; only the matched member's
			// declared value reaches the wire.
			case TheHoldCommon.Damage.EMagicType.None:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EMagicType.None, dest);
				break;
			case TheHoldCommon.Damage.EMagicType.Ice:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EMagicType.Ice, dest);
				break;
			case TheHoldCommon.Damage.EMagicType.Fire:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EMagicType.Fire, dest);
				break;
			case TheHoldCommon.Damage.EMagicType.Poison:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EMagicType.Poison, dest);
				break;
			default:
				// Any value outside the four members ends here, so Write emits no number missing
				// from Read's table, provided the declared values are 0 to 3.
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	
	/// <summary>
	/// Decodes a magic type: 0 is None, 1 Ice, 2 Fire and 3 Poison. A varint of 4 or more, or a
	/// negative one, throws.
	/// </summary>
	private static TheHoldCommon.Damage.EMagicType Read(TheHoldCommon.Damage.EMagicType existing, ProtoReader source)
	{
		TheHoldCommon.Damage.EMagicType result;
		int value = source.ReadInt32();
		switch (value)
		{
			case 0:
				result = TheHoldCommon.Damage.EMagicType.None;
				break;
			case 1:
				result = TheHoldCommon.Damage.EMagicType.Ice;
				break;
			case 2:
				result = TheHoldCommon.Damage.EMagicType.Fire;
				break;
			case 3:
				result = TheHoldCommon.Damage.EMagicType.Poison;
				break;
			default:
				source.ThrowEnumException(typeof(TheHoldCommon.Damage.EMagicType), value);
				// None is the member for 0 and only keeps result assigned.
				result = TheHoldCommon.Damage.EMagicType.None;
				break;
		}
		return result;
	}
	
	/// <summary>
	/// Encodes a clothing slot as field 1, varint. There are eight members, which Read maps to 0 to
	/// 7, from Chest through Last.
	/// </summary>
	private static void Write(TheHoldCommon.ClothesDatas.EClothesType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case TheHoldCommon.ClothesDatas.EClothesType.Chest:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesType.Chest, dest);
				break;
			case TheHoldCommon.ClothesDatas.EClothesType.Head:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesType.Head, dest);
				break;
			case TheHoldCommon.ClothesDatas.EClothesType.Legs:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesType.Legs, dest);
				break;
			case TheHoldCommon.ClothesDatas.EClothesType.Hands:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesType.Hands, dest);
				break;
			case TheHoldCommon.ClothesDatas.EClothesType.Back:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesType.Back, dest);
				break;
			case TheHoldCommon.ClothesDatas.EClothesType.Shield:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesType.Shield, dest);
				break;
			case TheHoldCommon.ClothesDatas.EClothesType.Weapon:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesType.Weapon, dest);
				break;
			// Last has its own case, so it is written like any other slot rather than rejected.
			case TheHoldCommon.ClothesDatas.EClothesType.Last:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesType.Last, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	
	/// <summary>
	/// Decodes a clothing slot from 0 to 7. Last decodes from 7 like any slot and is not filtered
	/// out; 8 and above, or a negative number, throw.
	/// </summary>
	private static TheHoldCommon.ClothesDatas.EClothesType Read(TheHoldCommon.ClothesDatas.EClothesType existing, ProtoReader source)
	{
		TheHoldCommon.ClothesDatas.EClothesType result;
		int value = source.ReadInt32();
		switch (value)
		{
			case 0:
				result = TheHoldCommon.ClothesDatas.EClothesType.Chest;
				break;
			case 1:
				result = TheHoldCommon.ClothesDatas.EClothesType.Head;
				break;
			case 2:
				result = TheHoldCommon.ClothesDatas.EClothesType.Legs;
				break;
			case 3:
				result = TheHoldCommon.ClothesDatas.EClothesType.Hands;
				break;
			case 4:
				result = TheHoldCommon.ClothesDatas.EClothesType.Back;
				break;
			case 5:
				result = TheHoldCommon.ClothesDatas.EClothesType.Shield;
				break;
			case 6:
				result = TheHoldCommon.ClothesDatas.EClothesType.Weapon;
				break;
			case 7:
				result = TheHoldCommon.ClothesDatas.EClothesType.Last;
				break;
			default:
				source.ThrowEnumException(typeof(TheHoldCommon.ClothesDatas.EClothesType), value);
				result = TheHoldCommon.ClothesDatas.EClothesType.Chest;
				break;
		}
		return result;
	}
	
	/// <summary>
	/// Encodes the clothes interface group as field 1, varint. Read expects Clothes through Mace to
	/// be 0 to 4 and Last to be 5.
	/// </summary>
	private static void Write(TheHoldCommon.ClothesDatas.EClothesInterfaceGroup value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Clothes:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Clothes, dest);
				break;
			// This Shield belongs to EClothesInterfaceGroup, a different enum from
			// EClothesType.Shield, and the two travel as different numbers: Read maps this one
			// from 1 and the slot from 5.
			case TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Shield:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Shield, dest);
				break;
			case TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Sword:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Sword, dest);
				break;
			case TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Axe:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Axe, dest);
				break;
			case TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Mace:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Mace, dest);
				break;
			case TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Last:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Last, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	
	/// <summary>
	/// Decodes the interface group: 2 gives Sword, 4 gives Mace and 5 gives Last; every other
	/// number throws.
	/// </summary>
	private static TheHoldCommon.ClothesDatas.EClothesInterfaceGroup Read(TheHoldCommon.ClothesDatas.EClothesInterfaceGroup existing, ProtoReader source)
	{
		TheHoldCommon.ClothesDatas.EClothesInterfaceGroup result;
		int value = source.ReadInt32();
		switch (value)
		{
			case 0:
				result = TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Clothes;
				break;
			case 1:
				result = TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Shield;
				break;
			case 2:
				result = TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Sword;
				break;
			case 3:
				result = TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Axe;
				break;
			case 4:
				result = TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Mace;
				break;
			case 5:
				result = TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Last;
				break;
			default:
				source.ThrowEnumException(typeof(TheHoldCommon.ClothesDatas.EClothesInterfaceGroup), value);
				result = TheHoldCommon.ClothesDatas.EClothesInterfaceGroup.Clothes;
				break;
		}
		return result;
	}
	
	/// <summary>
	/// Encodes a trap's range shape, Rectangle, Circle or Fan, as field 1, varint. Read below maps
	/// 0, 1 and 2 to those members in that order, and an undeclared value reaches the default and
	/// throws.
	/// </summary>
	private static void Write(TheHoldCommon.Traps.ETrapRangeType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case TheHoldCommon.Traps.ETrapRangeType.Rectangle:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Traps.ETrapRangeType.Rectangle, dest);
				break;
			case TheHoldCommon.Traps.ETrapRangeType.Circle:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Traps.ETrapRangeType.Circle, dest);
				break;
			case TheHoldCommon.Traps.ETrapRangeType.Fan:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Traps.ETrapRangeType.Fan, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	
	/// <summary>
	/// Decodes a range shape: 1 gives Circle and 2 gives Fan, while 3 or any negative number
	/// throws.
	/// </summary>
	private static TheHoldCommon.Traps.ETrapRangeType Read(TheHoldCommon.Traps.ETrapRangeType existing, ProtoReader source)
	{
		TheHoldCommon.Traps.ETrapRangeType result;
		int value = source.ReadInt32();
		switch (value)
		{
			case 0:
				result = TheHoldCommon.Traps.ETrapRangeType.Rectangle;
				break;
			case 1:
				result = TheHoldCommon.Traps.ETrapRangeType.Circle;
				break;
			case 2:
				result = TheHoldCommon.Traps.ETrapRangeType.Fan;
				break;
			default:
				source.ThrowEnumException(typeof(TheHoldCommon.Traps.ETrapRangeType), value);
				result = TheHoldCommon.Traps.ETrapRangeType.Rectangle;
				break;
		}
		return result;
	}
	
	/// <summary>
	/// Encodes which side a trap targets, Teammate, Monster or Both, as field 1, varint. Read below
	/// maps Both from 2, so the round trip holds only if the enum declares Teammate, Monster and
	/// Both as 0, 1 and 2.
	/// </summary>
	private static void Write(TheHoldCommon.Traps.ETrapTargetType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case TheHoldCommon.Traps.ETrapTargetType.Teammate:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Traps.ETrapTargetType.Teammate, dest);
				break;
			// This is ETrapTargetType.Monster; EDamageSubjectType has its own Monster, which its
			// Read maps from 2 rather than 1.
			case TheHoldCommon.Traps.ETrapTargetType.Monster:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Traps.ETrapTargetType.Monster, dest);
				break;
			case TheHoldCommon.Traps.ETrapTargetType.Both:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Traps.ETrapTargetType.Both, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	
	/// <summary>
	/// Decodes a trap target: 0 is Teammate, 1 Monster and 2 Both; anything else throws.
	/// </summary>
	private static TheHoldCommon.Traps.ETrapTargetType Read(TheHoldCommon.Traps.ETrapTargetType existing, ProtoReader source)
	{
		TheHoldCommon.Traps.ETrapTargetType result;
		int value = source.ReadInt32();
		switch (value)
		{
			case 0:
				result = TheHoldCommon.Traps.ETrapTargetType.Teammate;
				break;
			case 1:
				result = TheHoldCommon.Traps.ETrapTargetType.Monster;
				break;
			case 2:
				result = TheHoldCommon.Traps.ETrapTargetType.Both;
				break;
			default:
				source.ThrowEnumException(typeof(TheHoldCommon.Traps.ETrapTargetType), value);
				result = TheHoldCommon.Traps.ETrapTargetType.Teammate;
				break;
		}
		return result;
	}
	
	/// <summary>
	/// Encodes the damage result as field 1, varint. Read expects ST_HP, HP and ST to be
	/// 0, 1 and 2.
	/// </summary>
	private static void Write(TheHoldCommon.Damage.EDamageType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case TheHoldCommon.Damage.EDamageType.ST_HP:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EDamageType.ST_HP, dest);
				break;
			case TheHoldCommon.Damage.EDamageType.HP:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EDamageType.HP, dest);
				break;
			case TheHoldCommon.Damage.EDamageType.ST:
				ProtoWriter.WriteInt32((int)TheHoldCommon.Damage.EDamageType.ST, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	
	/// <summary>
	/// Decodes a damage result type: 0 is ST_HP, 1 HP and 2 ST. Because ST_HP comes first, a zero
	/// on the wire means ST_HP, not HP or ST.
	/// </summary>
	private static TheHoldCommon.Damage.EDamageType Read(TheHoldCommon.Damage.EDamageType existing, ProtoReader source)
	{
		TheHoldCommon.Damage.EDamageType result;
		int value = source.ReadInt32();
		switch (value)
		{
			case 0:
				result = TheHoldCommon.Damage.EDamageType.ST_HP;
				break;
			case 1:
				result = TheHoldCommon.Damage.EDamageType.HP;
				break;
			case 2:
				result = TheHoldCommon.Damage.EDamageType.ST;
				break;
			default:
				source.ThrowEnumException(typeof(TheHoldCommon.Damage.EDamageType), value);
				// ST_HP is the member for 0, held only to keep result assigned.
				result = TheHoldCommon.Damage.EDamageType.ST_HP;
				break;
		}
		return result;
	}
	
	/// <summary>
	/// Encodes a shop item category as field 1, varint, writing each member's declared value. Six
	/// members have cases, from Not through Last, and a value that matches none of them throws
	/// after the field header is already written.
	/// </summary>
	private static void Write(TheHoldCommon.ShopData.EShopItemType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case TheHoldCommon.ShopData.EShopItemType.Not:
				// Not and Last are written like the other members; neither is skipped or rejected.
				ProtoWriter.WriteInt32((int)TheHoldCommon.ShopData.EShopItemType.Not, dest);
				break;
			case TheHoldCommon.ShopData.EShopItemType.Avatars:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ShopData.EShopItemType.Avatars, dest);
				break;
			case TheHoldCommon.ShopData.EShopItemType.Player_collect_props:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ShopData.EShopItemType.Player_collect_props, dest);
				break;
			case TheHoldCommon.ShopData.EShopItemType.Intermediate_materials:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ShopData.EShopItemType.Intermediate_materials, dest);
				break;
			case TheHoldCommon.ShopData.EShopItemType.Throw_away_item:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ShopData.EShopItemType.Throw_away_item, dest);
				break;
			case TheHoldCommon.ShopData.EShopItemType.Last:
				ProtoWriter.WriteInt32((int)TheHoldCommon.ShopData.EShopItemType.Last, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
}
