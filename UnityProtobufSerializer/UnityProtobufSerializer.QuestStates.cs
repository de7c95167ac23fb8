/*
 * Reads and writes the protobuf wire form of the quest state records, the quest-state collection,
 * client quest events, reward answers and the base message type, using protobuf-net's low-level
 * ProtoReader and ProtoWriter. Each Read loops over field headers until the current message or
 * sub-item ends. It creates its object lazily on the first field and returns a new empty object
 * when no field is present. Each Write emits fields in ascending number order and mostly omits
 * nulls and defaults. Nested objects are framed as length-delimited sub-items, whose StartSubItem
 * and EndSubItem calls must pair through the returned token, and are handed to the Read and Write
 * overloads for their own types.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UnityProtobufSerializer : TypeModel {
	/// <summary>
	/// Decodes field 1 as Name, 2 as OpenTime, 3 as repeated ConditionStates and 4 as Complete, in
	/// whatever order they arrive; a field that appears twice simply overwrites the earlier value,
	/// except field 3, which appends.
	/// </summary>
	private static TheHoldCommon.Quests.CQuestState Read(TheHoldCommon.Quests.CQuestState instance, ProtoReader b)
	{
		int field;
		// ReadFieldHeader yields 0 at the end of the enclosing message or sub-item, which ends the
		// loop; a positive value is the field number just read.
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// Every case creates the instance on demand and registers it with the reader
				// through NoteObject before reading the field's value, so a caller that passes an
				// existing object gets that object filled in instead.
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestState();
					ProtoReader.NoteObject(instance, b);
				}
				string name = b.ReadString();
				// A null string leaves the current Name as it is rather than clearing it.
				if (name != null)
				{
					instance.Name = name;
				}
				
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestState();
					ProtoReader.NoteObject(instance, b);
				}
				// BclHelpers.ReadDateTime reads protobuf-net's own DateTime encoding, matching
				// what BclHelpers.WriteDateTime produces.
				instance.OpenTime = BclHelpers.ReadDateTime(b);
				
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestState();
					ProtoReader.NoteObject(instance, b);
				}
				// Repeated entries are appended, not replaced: an instance that already holds 2
				// condition states and reads 3 more ends up with a 5-element array, the old 2
				// first.
				TheHoldCommon.Quests.CConditionState[] oldArray = instance.ConditionStates, newArray;
				System.Collections.Generic.List<TheHoldCommon.Quests.CConditionState> readStates = new
					 System.Collections.Generic.List<TheHoldCommon.Quests.CConditionState>();
				// expectedField is 3 here; TryReadFieldHeader consumes the next header only when
				// it carries the same number, so a run of adjacent entries is gathered in one
				// pass, and entries separated by other fields come back through this case later
				// and append again.
				int expectedField = b.FieldNumber;

				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Passing null makes the nested Read build a new condition state for each
					// element instead of merging into an existing one.
					TheHoldCommon.Quests.CConditionState conditionState = Read((TheHoldCommon.Quests.CConditionState)null, b);
					// EndSubItem takes the token from the matching StartSubItem and returns the
					// reader to the enclosing message after the element's length-delimited bytes.
					ProtoReader.EndSubItem(token, b);
					readStates.Add(conditionState);
				} while (b.TryReadFieldHeader(expectedField));
				int oldLength = oldArray == null ? 0 : oldArray.Length;
				newArray = new TheHoldCommon.Quests.CConditionState[oldLength + readStates.Count];
				if (oldLength != 0)
				{
					oldArray.CopyTo(newArray, 0);
				}
				readStates.CopyTo(newArray, oldLength);
				
				if (newArray != null)
				{
					instance.ConditionStates = newArray;
				}
				
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestState();
					ProtoReader.NoteObject(instance, b);
				}
				instance.Complete = b.ReadBoolean();
				
				break;
			}
			default:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestState();
					ProtoReader.NoteObject(instance, b);
				}
				// Unknown field numbers are skipped by wire type, so data with extra fields still
				// decodes into the known ones.
				b.SkipField();
				
				break;
			}
			}
		}
		// An empty message still produces an object, so this Read never returns null.
		if (instance == null)
		{
			instance = new TheHoldCommon.Quests.CQuestState();
			ProtoReader.NoteObject(instance, b);
		}
		return instance;
	}
	private static void Write(TheHoldCommon.Quests.CQuestStates instance, ProtoWriter b)
	{
		// Only the exact CQuestStates type is accepted; an instance of a subclass is rejected
		// through ThrowUnexpectedSubtype before anything is written.
		if (instance.GetType() != typeof(TheHoldCommon.Quests.CQuestStates)) {
			ThrowUnexpectedSubtype(typeof(TheHoldCommon.Quests.CQuestStates), instance.GetType());
		}
		TheHoldCommon.Quests.CQuestState[] states = instance.States;
		if (states != null)
		{
			// Null elements are skipped, so the array does not survive a round trip unchanged: [a,
			// null, b] is written as two field-1 entries and read back as [a, b].
			for (int i = 0; i < states.Length; ++i)
			{
				TheHoldCommon.Quests.CQuestState obj = states[i];
				if (obj != null)
				{
					// WireType.String is the length-delimited wire type, used here both for nested
					// messages and for the plain strings below.
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(obj, b);
					{
						Write(obj, b);
					}
					ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		// Each string goes out as its own field-2 entry with its own header; the reader gathers
		// adjacent entries back into one array.
		string[] removedQuests = instance.RemovedQuests;
		if (removedQuests != null)
		{
			for (int i = 0; i < removedQuests.Length; ++i)
			{
				string questName = removedQuests[i];
				if (questName != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					ProtoWriter.WriteString(questName, b);
				}
			}
		}
		string[] addToClosedQuests = instance.AddToClosedQuests;
		if (addToClosedQuests != null)
		{
			for (int i = 0; i < addToClosedQuests.Length; ++i)
			{
				string questName = addToClosedQuests[i];
				if (questName != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, b);
					ProtoWriter.WriteString(questName, b);
				}
			}
		}
		string[] removeFromClosedQuests = instance.RemoveFromClosedQuests;
		if (removeFromClosedQuests != null)
		{
			for (int i = 0; i < removeFromClosedQuests.Length; ++i)
			{
				string questName = removeFromClosedQuests[i];
				if (questName != null)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, b);
					ProtoWriter.WriteString(questName, b);
				}
			}
		}
	}
	/// <summary>
	/// Decodes field 1 as repeated nested quest states and fields 2, 3 and 4 as repeated strings,
	/// each appending to any array the instance already holds.
	/// </summary>
	private static TheHoldCommon.Quests.CQuestStates Read(TheHoldCommon.Quests.CQuestStates instance, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestStates();
					ProtoReader.NoteObject(instance, b);
				}
				TheHoldCommon.Quests.CQuestState[] oldArray = instance.States, newArray;
				System.Collections.Generic.List<TheHoldCommon.Quests.CQuestState> readItems =
					 new System.Collections.Generic.List<TheHoldCommon.Quests.CQuestState>();
				int expectedField = b.FieldNumber;

				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each quest state is read into a new object through the CQuestState overload
					// above, bounded by its own sub-item.
					TheHoldCommon.Quests.CQuestState questState = Read((TheHoldCommon.Quests.CQuestState)null, b);
					ProtoReader.EndSubItem(token, b);
					readItems.Add(questState);
				} while (b.TryReadFieldHeader(expectedField));
				int oldLength = oldArray == null ? 0 : oldArray.Length;
				newArray = new TheHoldCommon.Quests.CQuestState[oldLength + readItems.Count];
				if (oldLength != 0)
				{
					oldArray.CopyTo(newArray, 0);
				}
				readItems.CopyTo(newArray, oldLength);
				
				if (newArray != null)
				{
					instance.States = newArray;
				}
				
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestStates();
					ProtoReader.NoteObject(instance, b);
				}
				string[] oldArray = instance.RemovedQuests, newArray;
				System.Collections.Generic.List<string> readItems = new System.Collections.Generic.List<string>();
				int expectedField = b.FieldNumber;
				do
				{
					// Each string is read straight from the length-delimited field, with no
					// sub-item framing, mirroring how Write emits them.
					readItems.Add(b.ReadString());
				} while (b.TryReadFieldHeader(expectedField));
				int oldLength = oldArray == null ? 0 : oldArray.Length;
				newArray = new string[oldLength + readItems.Count];
				if (oldLength != 0)
				{
					oldArray.CopyTo(newArray, 0);
				}
				readItems.CopyTo(newArray, oldLength);
				
				if (newArray != null)
				{
					instance.RemovedQuests = newArray;
				}
				
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestStates();
					ProtoReader.NoteObject(instance, b);
				}
				// Same append pattern as field 2, kept in separately suffixed locals, for the
				// AddToClosedQuests list.
				string[] oldArray0 = instance.AddToClosedQuests, newArray0;
				System.Collections.Generic.List<string> readItems0 = new System.Collections.Generic.List<string>();
				int expectedField0 = b.FieldNumber;
				do
				{
					readItems0.Add(b.ReadString());
				} while (b.TryReadFieldHeader(expectedField0));
				int oldLength0 = oldArray0 == null ? 0 : oldArray0.Length;
				newArray0 = new string[oldLength0 + readItems0.Count];
				if (oldLength0 != 0)
				{
					oldArray0.CopyTo(newArray0, 0);
				}
				readItems0.CopyTo(newArray0, oldLength0);
				
				if (newArray0 != null)
				{
					instance.AddToClosedQuests = newArray0;
				}
				
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestStates();
					ProtoReader.NoteObject(instance, b);
				}
				// Same append pattern again, for the RemoveFromClosedQuests list under field 4.
				string[] oldArray1 = instance.RemoveFromClosedQuests, newArray1;
				System.Collections.Generic.List<string> readItems1 = new System.Collections.Generic.List<string>();
				int expectedField1 = b.FieldNumber;
				do
				{
					readItems1.Add(b.ReadString());
				} while (b.TryReadFieldHeader(expectedField1));
				int oldLength1 = oldArray1 == null ? 0 : oldArray1.Length;
				newArray1 = new string[oldLength1 + readItems1.Count];
				if (oldLength1 != 0)
				{
					oldArray1.CopyTo(newArray1, 0);
				}
				readItems1.CopyTo(newArray1, oldLength1);
				
				if (newArray1 != null)
				{
					instance.RemoveFromClosedQuests = newArray1;
				}
				
				break;
			}
			default:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestStates();
					ProtoReader.NoteObject(instance, b);
				}
				b.SkipField();
				
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new TheHoldCommon.Quests.CQuestStates();
			ProtoReader.NoteObject(instance, b);
		}
		return instance;
	}
	/// <summary>
	/// Writes the event type as field 1 and the optional text parameter as field 2.
	/// </summary>
	private static void Write(TheHoldCommon.Quests.CQuestClientEventData instance, ProtoWriter b)
	{
		if (instance.GetType() != typeof(TheHoldCommon.Quests.CQuestClientEventData)) {
			ThrowUnexpectedSubtype(typeof(TheHoldCommon.Quests.CQuestClientEventData), instance.GetType());
		}
		TheHoldCommon.Quests.CQuestClientEventData.EEventType eventType = instance.EventType;
		// The enum's default value is not written at all, so on read field 1 is absent and
		// EventType is left as the new or passed-in instance already has it.
		if (eventType != default(TheHoldCommon.Quests.CQuestClientEventData.EEventType))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			switch (eventType)
			{
			case TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckStart:
				{
					// The enum is sent as its underlying integer in a varint, so renumbering the
					// enum members would change the wire format.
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
					ProtoWriter.ThrowEnumException(b, eventType); break;
				}
			}
		}
		// A null Param1 writes nothing, and reading then leaves Param1 as it was.
		string param1 = instance.Param1;
		if (param1 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(param1, b);
		}
	}
	private static TheHoldCommon.Quests.CQuestClientEventData Read(TheHoldCommon.Quests.CQuestClientEventData instance, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestClientEventData();
					ProtoReader.NoteObject(instance, b);
				}
				// The incoming integer is mapped back member by member; only the three known
				// numeric values are turned into an EventType.
				TheHoldCommon.Quests.CQuestClientEventData.EEventType eventType = default (TheHoldCommon.Quests.CQuestClientEventData.EEventType);
				int wireValue = b.ReadInt32();
				switch (wireValue)
				{
					case (int)TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckStart: { eventType = TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckStart; break; }
					case (int)TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckFinish: { eventType = TheHoldCommon.Quests.CQuestClientEventData.EEventType.ConditionCheckFinish; break; }
					case (int)TheHoldCommon.Quests.CQuestClientEventData.EEventType.QuestResult: { eventType = TheHoldCommon.Quests.CQuestClientEventData.EEventType.QuestResult; break; }
					// An integer that matches none of the three members is reported through
					// ThrowEnumException instead of being cast into the enum.
					default: { b.ThrowEnumException(typeof (TheHoldCommon.Quests.CQuestClientEventData.EEventType), wireValue);
						break; }
				}
				instance.EventType = eventType;
				
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestClientEventData();
					ProtoReader.NoteObject(instance, b);
				}
				string param1 = b.ReadString();
				if (param1 != null)
				{
					instance.Param1 = param1;
				}
				
				break;
			}
			default:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestClientEventData();
					ProtoReader.NoteObject(instance, b);
				}
				b.SkipField();
				
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new TheHoldCommon.Quests.CQuestClientEventData();
			ProtoReader.NoteObject(instance, b);
		}
		return instance;
	}
	/// <summary>
	/// Writes the quest name as field 1 and the reward funds as a nested sub-item in field 2,
	/// skipping either when null.
	/// </summary>
	private static void Write(TheHoldCommon.Quests.CQuestRewardAnswer instance, ProtoWriter b)
	{
		if (instance.GetType() != typeof(TheHoldCommon.Quests.CQuestRewardAnswer)) {
			ThrowUnexpectedSubtype(typeof(TheHoldCommon.Quests.CQuestRewardAnswer), instance.GetType());
		}
		string questName = instance.QuestName;
		if (questName != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(questName, b);
		}
		TheHoldCommon.Support.CFunds reward = instance.Reward;
		if (reward != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			// The reward object is passed to StartSubItem, and the CFunds overload writes its
			// fields inside the length-delimited frame.
			SubItemToken token = ProtoWriter.StartSubItem(reward, b);
			{
				Write(reward, b);
			}
			ProtoWriter.EndSubItem(token, b);
		}
	}
	private static TheHoldCommon.Quests.CQuestRewardAnswer Read(TheHoldCommon.Quests.CQuestRewardAnswer instance, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestRewardAnswer();
					ProtoReader.NoteObject(instance, b);
				}
				string questName = b.ReadString();
				if (questName != null)
				{
					instance.QuestName = questName;
				}
				
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestRewardAnswer();
					ProtoReader.NoteObject(instance, b);
				}
				SubItemToken token = ProtoReader.StartSubItem(b);
				// Unlike the condition-state elements, the existing Reward is passed in, so the
				// nested Read merges the incoming fields into it when it is present.
				TheHoldCommon.Support.CFunds reward = Read(instance.Reward, b);
				ProtoReader.EndSubItem(token, b);
				// A null result leaves the current Reward in place.
				if (reward != null)
				{
					instance.Reward = reward;
				}
				
				break;
			}
			default:
			{
				if (instance == null)
				{
					instance = new TheHoldCommon.Quests.CQuestRewardAnswer();
					ProtoReader.NoteObject(instance, b);
				}
				b.SkipField();
				
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new TheHoldCommon.Quests.CQuestRewardAnswer();
			ProtoReader.NoteObject(instance, b);
		}
		return instance;
	}
	/// <summary>
	/// The subtype, if any, is chosen by a chain of type tests. The matching subtype's own fields
	/// go into a sub-item under a field numbered 100 to 110. The base fields 1 to 3 then follow in
	/// the same message. The first matching test wins, so the order of the tests decides the field
	/// number for any type that passes more than one test.
	/// </summary>
	private static void Write(TheHoldCommon.Messages.CMessage instance, ProtoWriter b)
	{
		TheHoldCommon.Messages.CMessageCatacombProcessComplete catacombProcessComplete = instance as TheHoldCommon.Messages.CMessageCatacombProcessComplete;
		if (instance is TheHoldCommon.Messages.CMessageCatacombProcessComplete) {
			ProtoWriter.WriteFieldHeader(100, WireType.String, b);
			// Each subtype branch passes null rather than the instance to StartSubItem and then
			// calls the Write overload for that subtype inside the frame.
			SubItemToken token = ProtoWriter.StartSubItem(null, b);
			{
				Write(catacombProcessComplete, b);
			}
			ProtoWriter.EndSubItem(token, b);
		} else {
			TheHoldCommon.Messages.CMessageDefenceResult defenceResult = instance as TheHoldCommon.Messages.CMessageDefenceResult;
			if (instance is TheHoldCommon.Messages.CMessageDefenceResult) {
				ProtoWriter.WriteFieldHeader(101, WireType.String, b);
				SubItemToken token0 = ProtoWriter.StartSubItem(null, b);
				{
					Write(defenceResult, b);
				}
				ProtoWriter.EndSubItem(token0, b);
			} else {
				TheHoldCommon.Messages.CMessageSystemMessage systemMessage = instance as TheHoldCommon.Messages.CMessageSystemMessage;
				if (instance is TheHoldCommon.Messages.CMessageSystemMessage) {
					ProtoWriter.WriteFieldHeader(102, WireType.String, b);
					SubItemToken token1 = ProtoWriter.StartSubItem(null, b);
					{
						Write(systemMessage, b);
					}
					ProtoWriter.EndSubItem(token1, b);
				} else {
					TheHoldCommon.Messages.CMessagePlayerMessage playerMessage = instance as TheHoldCommon.Messages.CMessagePlayerMessage;
					if (instance is TheHoldCommon.Messages.CMessagePlayerMessage) {
						ProtoWriter.WriteFieldHeader(103, WireType.String, b);
						SubItemToken token2 = ProtoWriter.StartSubItem(null, b);
						{
							Write(playerMessage, b);
						}
						ProtoWriter.EndSubItem(token2, b);
					} else {
						TheHoldCommon.Messages.CMessageCatacombObjectSetted catacombObjectSetted = instance as TheHoldCommon.Messages.CMessageCatacombObjectSetted;
						if (instance is TheHoldCommon.Messages.CMessageCatacombObjectSetted) {
							ProtoWriter.WriteFieldHeader(104, WireType.String, b);
							SubItemToken token3 = ProtoWriter.StartSubItem(null, b);
							{
								Write(catacombObjectSetted, b);
							}
							ProtoWriter.EndSubItem(token3, b);
						} else {
							TheHoldCommon.Messages.CMessageAlchemyResult alchemyResult = instance as TheHoldCommon.Messages.CMessageAlchemyResult;
							if (instance is TheHoldCommon.Messages.CMessageAlchemyResult) {
								ProtoWriter.WriteFieldHeader(105, WireType.String, b);
								SubItemToken token4 = ProtoWriter.StartSubItem(null, b);
								{
									Write(alchemyResult, b);
								}
								ProtoWriter.EndSubItem(token4, b);
							} else {
								TheHoldCommon.Messages.CMessagePlayerLevelUp playerLevelUp = instance as TheHoldCommon.Messages.CMessagePlayerLevelUp;
								if (instance is TheHoldCommon.Messages.CMessagePlayerLevelUp) {
									ProtoWriter.WriteFieldHeader(106, WireType.String, b);
									SubItemToken token5 = ProtoWriter.StartSubItem(null, b);
									{
										Write(playerLevelUp, b);
									}
									ProtoWriter.EndSubItem(token5, b);
								} else {
									TheHoldCommon.Messages.CMessageLeaderboardsInactivity leaderboardsInactivity = instance as TheHoldCommon.Messages.CMessageLeaderboardsInactivity;
									if (instance is TheHoldCommon.Messages.CMessageLeaderboardsInactivity) {
										ProtoWriter.WriteFieldHeader(107, WireType.String, b);
										SubItemToken token6 = ProtoWriter.StartSubItem(null, b);
										{
											Write(leaderboardsInactivity, b);
										}
										ProtoWriter.EndSubItem(token6, b);
									} else {
										TheHoldCommon.Messages.CMessageLeaderboardsMovedDown leaderboardsMovedDown = instance as TheHoldCommon.Messages.CMessageLeaderboardsMovedDown;
										if (instance is TheHoldCommon.Messages.CMessageLeaderboardsMovedDown) {
											ProtoWriter.WriteFieldHeader(108, WireType.String, b);
											SubItemToken token7 = ProtoWriter.StartSubItem(null, b);
											{
												Write(leaderboardsMovedDown, b);
											}
											ProtoWriter.EndSubItem(token7, b);
										} else {
											TheHoldCommon.Messages.CMessageLeaderboardsMovedUp leaderboardsMovedUp = instance as TheHoldCommon.Messages.CMessageLeaderboardsMovedUp;
											if (instance is TheHoldCommon.Messages.CMessageLeaderboardsMovedUp) {
												ProtoWriter.WriteFieldHeader(109, WireType.String, b);
												SubItemToken token8 = ProtoWriter.StartSubItem(null, b);
												{
													Write(leaderboardsMovedUp, b);
												}
												ProtoWriter.EndSubItem(token8, b);
											} else {
												TheHoldCommon.Messages.CMessageLeaderboardsRewarded leaderboardsRewarded = instance as TheHoldCommon.Messages.CMessageLeaderboardsRewarded;
												if (instance is TheHoldCommon.Messages.CMessageLeaderboardsRewarded) {
													ProtoWriter.WriteFieldHeader(110, WireType.String, b);
													SubItemToken token9 = ProtoWriter.StartSubItem(null, b);
													{
														Write(leaderboardsRewarded, b);
													}
													ProtoWriter.EndSubItem(token9, b);
												} else {
													// If no subtype test matched, only the exact
													// CMessage type may continue; any other derived type
													// is rejected through ThrowUnexpectedSubtype.
													if (instance.GetType() != typeof(TheHoldCommon.Messages.CMessage)) {
														ThrowUnexpectedSubtype(typeof(TheHoldCommon.Messages.CMessage), instance.GetType());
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
		// A zero Id is omitted, so zero and an absent field are indistinguishable on the wire.
		long id = instance.Id;
		if (id != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt64(id, b);
		}
		// CreateTime has no default check and is written for every message, even when it holds
		// DateTime's default value.
		System.DateTime createTime = instance.CreateTime;
		ProtoWriter.WriteFieldHeader(2, WireType.String, b);
		BclHelpers.WriteDateTime(createTime, b);
		bool wasRead = instance.WasRead;
		// Only true is written; false is left out as the default.
		if (wasRead)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(wasRead, b);
		}
	}
}
