using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UnityProtobufSerializer : TypeModel {
	/// <summary>
	/// Reads one CQuestState, or merges into the one given. The object is created only when the
	/// first field arrives, and NoteObject registers it with the reader. Field 1 is Name, 2 is
	/// OpenTime, 3 is ConditionStates (repeated) and 4 is Complete.
	/// </summary>
	private static TheHoldCommon.Quests.CQuestState Read(TheHoldCommon.Quests.CQuestState a, ProtoReader b)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
		// loop.
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestState __newObject = new TheHoldCommon.Quests.CQuestState();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				string x = b.ReadString();
				// A null string leaves the current Name unchanged.
				if (x != null)
				{
					a.Name = x;
				}
				
				break;
			}
			case 2:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestState __newObject = new TheHoldCommon.Quests.CQuestState();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				// The date is stored as a nested BCL structure, not as a plain number. It must
				// match BclHelpers.WriteDateTime on the writing side.
				System.DateTime value1 = BclHelpers.ReadDateTime(b);
				a.OpenTime = value1;
				
				break;
			}
			case 3:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestState __newObject = new TheHoldCommon.Quests.CQuestState();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				TheHoldCommon.Quests.CConditionState[] oldArray = a.ConditionStates, newArray;
				System.Collections.Generic.List<TheHoldCommon.Quests.CConditionState> __tmp_array = new
					 System.Collections.Generic.List<TheHoldCommon.Quests.CConditionState>();
				int expectedField = b.FieldNumber;

				// TryReadFieldHeader consumes the following headers only while they carry the same
				// field number. Entries of field 3 that are not next to each other enter this case
				// again and are appended again.
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each element is read into a new object rather than merged into an existing
					// element, so element positions are not matched between the old and new data.
					TheHoldCommon.Quests.CConditionState value1 = Read((TheHoldCommon.Quests.CConditionState)null, b);
					ProtoReader.EndSubItem(token, b);
					__tmp_array.Add(value1);
				} while (b.TryReadFieldHeader(expectedField));
				// A repeated field is merged by appending, never by replacing: the values already
				// on the object come first, then the new ones. For example, 2 existing condition
				// states plus 3 read here gives a 5-element array with the old 2 at indexes 0 and
				// 1.
				int oldLength = oldArray == null ? 0 : oldArray.Length;
				newArray = new TheHoldCommon.Quests.CConditionState[oldLength + __tmp_array.Count];
				if (oldLength != 0)
				{
					oldArray.CopyTo(newArray, 0);
				}
				__tmp_array.CopyTo(newArray, oldLength);
				
				if (newArray != null)
				{
					a.ConditionStates = newArray;
				}
				
				break;
			}
			case 4:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestState __newObject = new TheHoldCommon.Quests.CQuestState();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				bool value2 = b.ReadBoolean();
				a.Complete = value2;
				
				break;
			}
			default:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestState __newObject = new TheHoldCommon.Quests.CQuestState();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				// Unknown field numbers are skipped rather than rejected. The object is still
				// created, so a message holding only unknown fields yields a default instance.
				b.SkipField();
				
				break;
			}
			}
		}
		// Empty input still produces a fresh default object, so this method never returns null.
		if (a == null)
		{
			TheHoldCommon.Quests.CQuestState __newObject = new TheHoldCommon.Quests.CQuestState();
			ProtoReader.NoteObject(__newObject, b);
			a = __newObject;
		}
		return a;
	}
	/// <summary>
	/// Writes field 1 as one length-delimited sub-item per quest state. Fields 2 to 4 are written
	/// as one string per entry. A field is omitted when its array is null.
	/// </summary>
	private static void Write(TheHoldCommon.Quests.CQuestStates a, ProtoWriter b)
	{
		// Only the exact type is accepted, and any subclass throws, because its extra members
		// would otherwise be lost silently.
		if (((object)a).GetType() != typeof(TheHoldCommon.Quests.CQuestStates)) {
			ThrowUnexpectedSubtype(typeof(TheHoldCommon.Quests.CQuestStates), ((object)a).GetType());
		}
		TheHoldCommon.Quests.CQuestState[] x = a.States;
		if (x != null)
		{
			for (int i = 0; i < x.Length; ++i)
			{
				TheHoldCommon.Quests.CQuestState obj = x[i];
				// Null elements are skipped. After a round trip the array is shorter, and the
				// later elements move to lower indexes.
				if (obj != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(obj, b);
					{
						Write(obj, b);
					}
					ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		string[] y = a.RemovedQuests;
		if (y != null)
		{
			for (int i = 0; i < y.Length; ++i)
			{
				string y0 = y[i];
				// Null strings are dropped the same way. An empty string is still written and is
				// read back as an empty string.
				if (y0 != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					ProtoWriter.WriteString(y0, b);
				}
			}
		}
		string[] z = a.AddToClosedQuests;
		if (z != null)
		{
			for (int i = 0; i < z.Length; ++i)
			{
				string z0 = z[i];
				if (z0 != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, b);
					ProtoWriter.WriteString(z0, b);
				}
			}
		}
		string[] w = a.RemoveFromClosedQuests;
		if (w != null)
		{
			for (int i = 0; i < w.Length; ++i)
			{
				string w0 = w[i];
				if (w0 != null)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, b);
					ProtoWriter.WriteString(w0, b);
				}
			}
		}
	}
	/// <summary>
	/// The reverse of the CQuestStates writer. Every repeated field appends to whatever arrays the
	/// given object already holds.
	/// </summary>
	private static TheHoldCommon.Quests.CQuestStates Read(TheHoldCommon.Quests.CQuestStates a, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestStates __newObject = new TheHoldCommon.Quests.CQuestStates();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				TheHoldCommon.Quests.CQuestState[] oldArray = a.States, newArray;
				System.Collections.Generic.List<TheHoldCommon.Quests.CQuestState> __tmp_array =
					 new System.Collections.Generic.List<TheHoldCommon.Quests.CQuestState>();
				int expectedField = b.FieldNumber;

				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each quest state is read with a null target, so a new object is built for
					// every entry.
					TheHoldCommon.Quests.CQuestState value1 = Read((TheHoldCommon.Quests.CQuestState)null, b);
					ProtoReader.EndSubItem(token, b);
					__tmp_array.Add(value1);
				} while (b.TryReadFieldHeader(expectedField));
				int oldLength = oldArray == null ? 0 : oldArray.Length;
				newArray = new TheHoldCommon.Quests.CQuestState[oldLength + __tmp_array.Count];
				if (oldLength != 0)
				{
					oldArray.CopyTo(newArray, 0);
				}
				__tmp_array.CopyTo(newArray, oldLength);
				
				if (newArray != null)
				{
					a.States = newArray;
				}
				
				break;
			}
			case 2:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestStates __newObject = new TheHoldCommon.Quests.CQuestStates();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				string[] oldArray = a.RemovedQuests, newArray;
				System.Collections.Generic.List<string> __tmp_array = new System.Collections.Generic.List<string>();
				int expectedField = b.FieldNumber;
				do
				{
					__tmp_array.Add(b.ReadString());
				} while (b.TryReadFieldHeader(expectedField));
				int oldLength = oldArray == null ? 0 : oldArray.Length;
				newArray = new string[oldLength + __tmp_array.Count];
				if (oldLength != 0)
				{
					oldArray.CopyTo(newArray, 0);
				}
				__tmp_array.CopyTo(newArray, oldLength);
				
				if (newArray != null)
				{
					a.RemovedQuests = newArray;
				}
				
				break;
			}
			case 3:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestStates __newObject = new TheHoldCommon.Quests.CQuestStates();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				string[] oldArray0 = a.AddToClosedQuests, newArray0;
				System.Collections.Generic.List<string> __tmp_array0 = new System.Collections.Generic.List<string>();
				int expectedField0 = b.FieldNumber;
				do
				{
					__tmp_array0.Add(b.ReadString());
				} while (b.TryReadFieldHeader(expectedField0));
				int oldLength0 = oldArray0 == null ? 0 : oldArray0.Length;
				newArray0 = new string[oldLength0 + __tmp_array0.Count];
				if (oldLength0 != 0)
				{
					oldArray0.CopyTo(newArray0, 0);
				}
				__tmp_array0.CopyTo(newArray0, oldLength0);
				
				if (newArray0 != null)
				{
					a.AddToClosedQuests = newArray0;
				}
				
				break;
			}
			case 4:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestStates __newObject = new TheHoldCommon.Quests.CQuestStates();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				string[] oldArray1 = a.RemoveFromClosedQuests, newArray1;
				System.Collections.Generic.List<string> __tmp_array1 = new System.Collections.Generic.List<string>();
				int expectedField1 = b.FieldNumber;
				do
				{
					__tmp_array1.Add(b.ReadString());
				} while (b.TryReadFieldHeader(expectedField1));
				int oldLength1 = oldArray1 == null ? 0 : oldArray1.Length;
				newArray1 = new string[oldLength1 + __tmp_array1.Count];
				if (oldLength1 != 0)
				{
					oldArray1.CopyTo(newArray1, 0);
				}
				__tmp_array1.CopyTo(newArray1, oldLength1);
				
				if (newArray1 != null)
				{
					a.RemoveFromClosedQuests = newArray1;
				}
				
				break;
			}
			default:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestStates __newObject = new TheHoldCommon.Quests.CQuestStates();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				b.SkipField();
				
				break;
			}
			}
		}
		if (a == null)
		{
			TheHoldCommon.Quests.CQuestStates __newObject = new TheHoldCommon.Quests.CQuestStates();
			ProtoReader.NoteObject(__newObject, b);
			a = __newObject;
		}
		return a;
	}
	/// <summary>
	/// EventType is written only when it differs from the enum default. A reader that never sees
	/// field 1 keeps the value the type's constructor set.
	/// </summary>
	private static void Write(TheHoldCommon.Quests.CQuestClientEventData a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(TheHoldCommon.Quests.CQuestClientEventData)) {
			ThrowUnexpectedSubtype(typeof(TheHoldCommon.Quests.CQuestClientEventData), ((object)a).GetType());
		}
		TheHoldCommon.Quests.CQuestClientEventData.EEventType x = a.EventType;
		if (x != default(TheHoldCommon.Quests.CQuestClientEventData.EEventType))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			TheHoldCommon.Quests.CQuestClientEventData.EEventType y = x;
			switch (y)
			{
			case TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckStart:
				{
					ProtoWriter.WriteInt32((int)TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckStart, b); break;
				}
			case TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckFinish:
				{
					ProtoWriter.WriteInt32((int)TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckFinish, b); break;
				}
			case TheHoldCommon.Quests.CQuestClientEventData.EEventType.QuestResult:
				{
					ProtoWriter.WriteInt32((int)TheHoldCommon.Quests.CQuestClientEventData.EEventType.QuestResult, b); break;
				}
			// A value outside ConditionCheckStart, ConditionCheckFinish and QuestResult, such as one
			// produced by a cast, throws instead of being written as a raw number.
			default:
				{
					ProtoWriter.ThrowEnumException(b, (object)y); break;
				}
			}
		}
		string y0 = a.Param1;
		if (y0 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(y0, b);
		}
	}
	/// <summary>
	/// Reads the data for a quest action sent by the client. Only field 1 (EventType) and field 2
	/// (Param1) are recognised.
	/// </summary>
	private static TheHoldCommon.Quests.CQuestClientEventData Read(TheHoldCommon.Quests.CQuestClientEventData a, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestClientEventData __newObject = new TheHoldCommon.Quests.CQuestClientEventData();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				TheHoldCommon.Quests.CQuestClientEventData.EEventType value1 = default (TheHoldCommon.Quests.CQuestClientEventData.EEventType);
				int value0 = b.ReadInt32();
				switch (value0)
				{
					case (int)TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckStart: { value1 = TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckStart; break; }
					case (int)TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckFinish: { value1 = TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckFinish; break; }
					case (int)TheHoldCommon.Quests.CQuestClientEventData.EEventType.QuestResult: { value1 = TheHoldCommon.Quests.CQuestClientEventData.EEventType.QuestResult; break; }
					// Unlike an unknown field, an unknown enum number is not skipped. It throws,
					// so both sides must share the same enum members.
					default: { b.ThrowEnumException(typeof (TheHoldCommon.Quests.CQuestClientEventData.EEventType), value0);
						break; }
				}
				a.EventType = value1;
				
				break;
			}
			case 2:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestClientEventData __newObject = new TheHoldCommon.Quests.CQuestClientEventData();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				string x = b.ReadString();
				if (x != null)
				{
					a.Param1 = x;
				}
				
				break;
			}
			default:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestClientEventData __newObject = new TheHoldCommon.Quests.CQuestClientEventData();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				b.SkipField();
				
				break;
			}
			}
		}
		if (a == null)
		{
			TheHoldCommon.Quests.CQuestClientEventData __newObject = new TheHoldCommon.Quests.CQuestClientEventData();
			ProtoReader.NoteObject(__newObject, b);
			a = __newObject;
		}
		return a;
	}
	/// <summary>
	/// Writes QuestName as field 1 and Reward as a nested CFunds sub-item in field 2. Null members
	/// are omitted.
	/// </summary>
	private static void Write(TheHoldCommon.Quests.CQuestRewardAnswer a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(TheHoldCommon.Quests.CQuestRewardAnswer)) {
			ThrowUnexpectedSubtype(typeof(TheHoldCommon.Quests.CQuestRewardAnswer), ((object)a).GetType());
		}
		string x = a.QuestName;
		if (x != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(x, b);
		}
		TheHoldCommon.Support.CFunds y = a.Reward;
		if (y != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(y, b);
			{
				Write(y, b);
			}
			ProtoWriter.EndSubItem(token, b);
		}
	}
	private static TheHoldCommon.Quests.CQuestRewardAnswer Read(TheHoldCommon.Quests.CQuestRewardAnswer a, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestRewardAnswer __newObject = new TheHoldCommon.Quests.CQuestRewardAnswer();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				string x = b.ReadString();
				if (x != null)
				{
					a.QuestName = x;
				}
				
				break;
			}
			case 2:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestRewardAnswer __newObject = new TheHoldCommon.Quests.CQuestRewardAnswer();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				SubItemToken token = ProtoReader.StartSubItem(b);
				// The reward is merged into the existing Reward instance, if there is one, instead
				// of replacing it.
				TheHoldCommon.Support.CFunds value1 = Read((TheHoldCommon.Support.CFunds)a.Reward, b);
				ProtoReader.EndSubItem(token, b);
				TheHoldCommon.Support.CFunds y = value1;
				if (y != null)
				{
					a.Reward = y;
				}
				
				break;
			}
			default:
			{
				if (a == null)
				{
					TheHoldCommon.Quests.CQuestRewardAnswer __newObject = new TheHoldCommon.Quests.CQuestRewardAnswer();
					ProtoReader.NoteObject(__newObject, b);
					a = __newObject;
				}
				b.SkipField();
				
				break;
			}
			}
		}
		if (a == null)
		{
			TheHoldCommon.Quests.CQuestRewardAnswer __newObject = new TheHoldCommon.Quests.CQuestRewardAnswer();
			ProtoReader.NoteObject(__newObject, b);
			a = __newObject;
		}
		return a;
	}
	/// <summary>
	/// The concrete message kind is written first, as a sub-item under field numbers 100 to 110.
	/// The base fields 1 to 3 follow at the outer level. The numbers 100 to 110 are fixed on the
	/// wire, so they must not be reassigned.
	/// </summary>
	private static void Write(TheHoldCommon.Messages.CMessage a, ProtoWriter b)
	{
		// The checks run in this order. A type that derived from one listed earlier would be
		// written under the earlier number.
		TheHoldCommon.Messages.CMessageCatacombProcessComplete x = a as TheHoldCommon.Messages.CMessageCatacombProcessComplete;
		if (a is TheHoldCommon.Messages.CMessageCatacombProcessComplete) {
			ProtoWriter.WriteFieldHeader(100, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(null, b);
			{
				Write(x, b);
			}
			ProtoWriter.EndSubItem(token, b);
		} else {
			TheHoldCommon.Messages.CMessageDefenceResult y = a as TheHoldCommon.Messages.CMessageDefenceResult;
			if (a is TheHoldCommon.Messages.CMessageDefenceResult) {
				ProtoWriter.WriteFieldHeader(101, WireType.String, b);
				SubItemToken token0 = ProtoWriter.StartSubItem(null, b);
				{
					Write(y, b);
				}
				ProtoWriter.EndSubItem(token0, b);
			} else {
				TheHoldCommon.Messages.CMessageSystemMessage z = a as TheHoldCommon.Messages.CMessageSystemMessage;
				if (a is TheHoldCommon.Messages.CMessageSystemMessage) {
					ProtoWriter.WriteFieldHeader(102, WireType.String, b);
					SubItemToken token1 = ProtoWriter.StartSubItem(null, b);
					{
						Write(z, b);
					}
					ProtoWriter.EndSubItem(token1, b);
				} else {
					TheHoldCommon.Messages.CMessagePlayerMessage z0 = a as TheHoldCommon.Messages.CMessagePlayerMessage;
					if (a is TheHoldCommon.Messages.CMessagePlayerMessage) {
						ProtoWriter.WriteFieldHeader(103, WireType.String, b);
						SubItemToken token2 = ProtoWriter.StartSubItem(null, b);
						{
							Write(z0, b);
						}
						ProtoWriter.EndSubItem(token2, b);
					} else {
						TheHoldCommon.Messages.CMessageCatacombObjectSetted z1 = a as TheHoldCommon.Messages.CMessageCatacombObjectSetted;
						if (a is TheHoldCommon.Messages.CMessageCatacombObjectSetted) {
							ProtoWriter.WriteFieldHeader(104, WireType.String, b);
							SubItemToken token3 = ProtoWriter.StartSubItem(null, b);
							{
								Write(z1, b);
							}
							ProtoWriter.EndSubItem(token3, b);
						} else {
							TheHoldCommon.Messages.CMessageAlchemyResult z2 = a as TheHoldCommon.Messages.CMessageAlchemyResult;
							if (a is TheHoldCommon.Messages.CMessageAlchemyResult) {
								ProtoWriter.WriteFieldHeader(105, WireType.String, b);
								SubItemToken token4 = ProtoWriter.StartSubItem(null, b);
								{
									Write(z2, b);
								}
								ProtoWriter.EndSubItem(token4, b);
							} else {
								TheHoldCommon.Messages.CMessagePlayerLevelUp z3 = a as TheHoldCommon.Messages.CMessagePlayerLevelUp;
								if (a is TheHoldCommon.Messages.CMessagePlayerLevelUp) {
									ProtoWriter.WriteFieldHeader(106, WireType.String, b);
									SubItemToken token5 = ProtoWriter.StartSubItem(null, b);
									{
										Write(z3, b);
									}
									ProtoWriter.EndSubItem(token5, b);
								} else {
									TheHoldCommon.Messages.CMessageLeaderboardsInactivity z4 = a as TheHoldCommon.Messages.CMessageLeaderboardsInactivity;
									if (a is TheHoldCommon.Messages.CMessageLeaderboardsInactivity) {
										ProtoWriter.WriteFieldHeader(107, WireType.String, b);
										SubItemToken token6 = ProtoWriter.StartSubItem(null, b);
										{
											Write(z4, b);
										}
										ProtoWriter.EndSubItem(token6, b);
									} else {
										TheHoldCommon.Messages.CMessageLeaderboardsMovedDown z5 = a as TheHoldCommon.Messages.CMessageLeaderboardsMovedDown;
										if (a is TheHoldCommon.Messages.CMessageLeaderboardsMovedDown) {
											ProtoWriter.WriteFieldHeader(108, WireType.String, b);
											SubItemToken token7 = ProtoWriter.StartSubItem(null, b);
											{
												Write(z5, b);
											}
											ProtoWriter.EndSubItem(token7, b);
										} else {
											TheHoldCommon.Messages.CMessageLeaderboardsMovedUp z6 = a as TheHoldCommon.Messages.CMessageLeaderboardsMovedUp;
											if (a is TheHoldCommon.Messages.CMessageLeaderboardsMovedUp) {
												ProtoWriter.WriteFieldHeader(109, WireType.String, b);
												SubItemToken token8 = ProtoWriter.StartSubItem(null, b);
												{
													Write(z6, b);
												}
												ProtoWriter.EndSubItem(token8, b);
											} else {
												TheHoldCommon.Messages.CMessageLeaderboardsRewarded z7 = a as TheHoldCommon.Messages.CMessageLeaderboardsRewarded;
												if (a is TheHoldCommon.Messages.CMessageLeaderboardsRewarded) {
													ProtoWriter.WriteFieldHeader(110, WireType.String, b);
													SubItemToken token9 = ProtoWriter.StartSubItem(null, b);
													{
														Write(z7, b);
													}
													ProtoWriter.EndSubItem(token9, b);
												} else {
													// A plain CMessage writes only its base fields. Any
													// other subtype that is not listed above throws.
													if (((object)a).GetType() != typeof(TheHoldCommon.Messages.CMessage)) {
														ThrowUnexpectedSubtype(typeof(TheHoldCommon.Messages.CMessage), ((object)a).GetType());
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		long z8 = a.Id;
		// Id is omitted when it is 0, and WasRead is omitted when it is false. A reader that never
		// sees these fields keeps the values the type's constructor set.
		if (z8 != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt64(z8, b);
		}
		System.DateTime z9 = a.CreateTime;
		// CreateTime is always written, even when it is the default DateTime. It is the only base
		// field with no default check.
		ProtoWriter.WriteFieldHeader(2, WireType.String, b);
		BclHelpers.WriteDateTime(z9, b);
		bool z10 = a.WasRead;
		if (z10)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(z10, b);
		}
	}
}
