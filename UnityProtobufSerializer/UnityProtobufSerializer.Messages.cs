/*
 * Reads and writes a family of message types in protobuf wire format as part of a TypeModel, with
 * one static Read per type and one Write per concrete message type. The base-type Read loops over
 * field headers until the current message ends. Fields 1 to 3 fill the shared Id, CreateTime and
 * WasRead values, and each of fields 100 to 110 holds a nested sub-message that fixes the concrete
 * type and is parsed by that type's Read overload. Each Write first requires the exact runtime
 * type, then emits only fields whose values differ from zero, false or null, so on reading those
 * fields keep whatever the constructor set. Nested catacomb pointers go through their own
 * Write/Read pair, framed by StartSubItem and EndSubItem calls that must stay paired.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

using TheHoldCommon.Catacombs;
using TheHoldCommon.Messages;

public sealed partial class UnityProtobufSerializer : TypeModel
{
	#region TheHoldCommon.Messages.CMessage
	/// <summary>
	/// Reads a CMessage whose concrete type is set by the subtype field it meets (100 to 110). obj
	/// may be null or an existing instance to fill, and the returned reference can differ from the
	/// one passed in. ReadFieldHeader returns 0 at the end of the current message or sub-item,
	/// which ends the loop.
	/// </summary>
	private static CMessage Read(CMessage obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		{
			// Fields 1 to 3 are base values, 100 to 110 each select one subtype, and any other
			// number falls through to the skip branch at the innermost level.
			if(num != 1)
			{
				if(num != 2)
				{
					if(num != 3)
					{
						if(num != 100)
						{
							if(num != 101)
							{
								if(num != 102)
								{
									if(num != 103)
									{
										if(num != 104)
										{
											if(num != 105)
											{
												if(num != 106)
												{
													if(num != 107)
													{
														if(num != 108)
														{
															if(num != 109)
															{
																if(num != 110)
																{
																	// Unknown field. With no object yet, no base
																	// instance is built here and
																	// ThrowCannotCreateInstance is called. Otherwise the
																	// payload is skipped so that parsing can go on.
																	if(obj == null)
																	{
																		TypeModel.ThrowCannotCreateInstance(typeof(CMessage));
																		obj = null;
																	}
																	reader.SkipField();
																}
																else
																{
																	// Field 110. If obj already exists as some other
																	// CMessage, a new instance of this subtype is
																	// created, registered with NoteObject and passed to
																	// ProtoReader.Merge along with the old object, and
																	// the result replaces obj. If obj is null this block
																	// is skipped, the cast below yields null, and the
																	// subtype's Read creates the instance.
																	if(obj != null && !(obj is CMessageLeaderboardsRewarded))
								{
																		CMessageLeaderboardsRewarded created = new CMessageLeaderboardsRewarded();
																		ProtoReader.NoteObject(created, reader);
																		obj = (CMessage)ProtoReader.Merge(reader, obj, created);
																	}
																	// The cast holds because obj is now either null or
																	// already of this subtype.
																	CMessageLeaderboardsRewarded subMessage = (CMessageLeaderboardsRewarded)obj;
																	// The subtype's own fields sit in a length-delimited
																	// sub-message. StartSubItem and EndSubItem bound it,
																	// so the nested Read stops at its end and this loop
																	// resumes after it.
																	ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
																	CMessageLeaderboardsRewarded result = Read(subMessage, reader);
																	ProtoReader.EndSubItem(token, reader);
																	// obj now refers to the concrete instance, so base
																	// fields that come later are set on it.
																	obj = result;
																	continue;
																}
															}
															else
															{
																// Field 109, handled the same way as field 110 but
																// for CMessageLeaderboardsMovedUp.
																if(obj != null && !(obj is CMessageLeaderboardsMovedUp))
								{
																	CMessageLeaderboardsMovedUp created = new CMessageLeaderboardsMovedUp();
																	ProtoReader.NoteObject(created, reader);
																	obj = (CMessage)ProtoReader.Merge(reader, obj, created);
																}
																CMessageLeaderboardsMovedUp subMessage = (CMessageLeaderboardsMovedUp)obj;
																ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
																CMessageLeaderboardsMovedUp result = Read(subMessage, reader);
																ProtoReader.EndSubItem(token, reader);
																obj = result;
																continue;
															}
														}
														else
														{
															// Field 108, the same subtype switch and nested
															// read, for CMessageLeaderboardsMovedDown.
															if(obj != null && !(obj is CMessageLeaderboardsMovedDown))
								{
																CMessageLeaderboardsMovedDown created = new CMessageLeaderboardsMovedDown();
																ProtoReader.NoteObject(created, reader);
																obj = (CMessage)ProtoReader.Merge(reader, obj, created);
															}
															CMessageLeaderboardsMovedDown subMessage = (CMessageLeaderboardsMovedDown)obj;
															ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
															CMessageLeaderboardsMovedDown result = Read(subMessage, reader);
															ProtoReader.EndSubItem(token, reader);
															obj = result;
															continue;
														}
													}
													else
													{
														// Field 107, the same pattern, for
														// CMessageLeaderboardsInactivity.
														if(obj != null && !(obj is CMessageLeaderboardsInactivity))
								{
															CMessageLeaderboardsInactivity created = new CMessageLeaderboardsInactivity();
															ProtoReader.NoteObject(created, reader);
															obj = (CMessage)ProtoReader.Merge(reader, obj, created);
														}
														CMessageLeaderboardsInactivity subMessage = (CMessageLeaderboardsInactivity)obj;
														ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
														CMessageLeaderboardsInactivity result = Read(subMessage, reader);
														ProtoReader.EndSubItem(token, reader);
														obj = result;
														continue;
													}
												}
												else
												{
													// Field 106, the same pattern, for
													// CMessagePlayerLevelUp.
													if(obj != null && !(obj is CMessagePlayerLevelUp))
								{
														CMessagePlayerLevelUp created = new CMessagePlayerLevelUp();
														ProtoReader.NoteObject(created, reader);
														obj = (CMessage)ProtoReader.Merge(reader, obj, created);
													}
													CMessagePlayerLevelUp subMessage = (CMessagePlayerLevelUp)obj;
													ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
													CMessagePlayerLevelUp result = Read(subMessage, reader);
													ProtoReader.EndSubItem(token, reader);
													obj = result;
													continue;
												}
											}
											else
											{
												// Field 105, the same pattern, for
												// CMessageAlchemyResult.
												if(obj != null && !(obj is CMessageAlchemyResult))
								{
													CMessageAlchemyResult created = new CMessageAlchemyResult();
													ProtoReader.NoteObject(created, reader);
													obj = (CMessage)ProtoReader.Merge(reader, obj, created);
												}
												CMessageAlchemyResult subMessage = (CMessageAlchemyResult)obj;
												ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
												CMessageAlchemyResult result = Read(subMessage, reader);
												ProtoReader.EndSubItem(token, reader);
												obj = result;
												continue;
											}
										}
										else
										{
											// Field 104, the same pattern, for
											// CMessageCatacombObjectSetted.
											if(obj != null && !(obj is CMessageCatacombObjectSetted))
								{
												CMessageCatacombObjectSetted created = new CMessageCatacombObjectSetted();
												ProtoReader.NoteObject(created, reader);
												obj = (CMessage)ProtoReader.Merge(reader, obj, created);
											}
											CMessageCatacombObjectSetted subMessage = (CMessageCatacombObjectSetted)obj;
											ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
											CMessageCatacombObjectSetted result = Read(subMessage, reader);
											ProtoReader.EndSubItem(token, reader);
											obj = result;
											continue;
										}
									}
									else
									{
										// Field 103, the same pattern, for CMessagePlayerMessage.
										if(obj != null && !(obj is CMessagePlayerMessage))
								{
											CMessagePlayerMessage created = new CMessagePlayerMessage();
											ProtoReader.NoteObject(created, reader);
											obj = (CMessage)ProtoReader.Merge(reader, obj, created);
										}
										CMessagePlayerMessage subMessage = (CMessagePlayerMessage)obj;
										ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
										CMessagePlayerMessage result = Read(subMessage, reader);
										ProtoReader.EndSubItem(token, reader);
										obj = result;
										continue;
									}
								}
								else
								{
									// Field 102, the same pattern, for CMessageSystemMessage.
									if(obj != null && !(obj is CMessageSystemMessage))
								{
										CMessageSystemMessage created = new CMessageSystemMessage();
										ProtoReader.NoteObject(created, reader);
										obj = (CMessage)ProtoReader.Merge(reader, obj, created);
									}
									CMessageSystemMessage subMessage = (CMessageSystemMessage)obj;
									ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
									CMessageSystemMessage result = Read(subMessage, reader);
									ProtoReader.EndSubItem(token, reader);
									obj = result;
									continue;
								}
							}
							else
							{
								// Field 101, the same pattern, for CMessageDefenceResult.
								if(obj != null && !(obj is CMessageDefenceResult))
								{
									CMessageDefenceResult created = new CMessageDefenceResult();
									ProtoReader.NoteObject(created, reader);
									obj = (CMessage)ProtoReader.Merge(reader, obj, created);
								}
								CMessageDefenceResult subMessage = (CMessageDefenceResult)obj;
								ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
								CMessageDefenceResult result = Read(subMessage, reader);
								ProtoReader.EndSubItem(token, reader);
								obj = result;
								continue;
							}
						}
						else
						{
							// Field 100, the same pattern, for CMessageCatacombProcessComplete.
							if(obj != null && !(obj is CMessageCatacombProcessComplete))
								{
								CMessageCatacombProcessComplete created = new CMessageCatacombProcessComplete();
								ProtoReader.NoteObject(created, reader);
								obj = (CMessage)ProtoReader.Merge(reader, obj, created);
							}
							CMessageCatacombProcessComplete subMessage = (CMessageCatacombProcessComplete)obj;
							ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
							CMessageCatacombProcessComplete result = Read(subMessage, reader);
							ProtoReader.EndSubItem(token, reader);
							obj = result;
							continue;
						}
					}
					else
					{
						// Field 3. Like fields 1 and 2, it needs an object to already exist. When
						// reading into null, a subtype field must therefore come before any base
						// field, or ThrowCannotCreateInstance is reached.
						if(obj == null)
						{
							TypeModel.ThrowCannotCreateInstance(typeof(CMessage));
							obj = null;
						}
						obj.WasRead = reader.ReadBoolean();
						continue;
					}
				}
				else
				{
					if(obj == null)
					{
						TypeModel.ThrowCannotCreateInstance(typeof(CMessage));
						obj = null;
					}
					// Field 2 is read with protobuf-net's BclHelpers DateTime encoding, which has
					// to match the encoding used when the value was written.
					obj.CreateTime = ProtoBuf.BclHelpers.ReadDateTime(reader);
					continue;
				}
			}
			else
			{
				if(obj == null)
				{
					TypeModel.ThrowCannotCreateInstance(typeof(CMessage));
					obj = null;
				}
				// Field 1, read as a 64-bit varint.
				obj.Id = reader.ReadInt64();
				continue;
			}
		}

		// When called with null and given an empty message, or one holding only base or unknown
		// fields, obj never becomes a concrete type, so the call ends here instead of returning
		// null.
		if(obj == null)
		{
			TypeModel.ThrowCannotCreateInstance(typeof(CMessage));
			obj = null;
		}
		return obj;
	}
	#endregion
	#region TheHoldCommon.Messages.CMessageCatacombProcessComplete
	/// <summary>
	/// Writes only this subtype's own fields. The exact type comparison sends any derived class to
	/// ThrowUnexpectedSubtype.
	/// </summary>
	private static void Write(CMessageCatacombProcessComplete obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(CMessageCatacombProcessComplete)) TypeModel.ThrowUnexpectedSubtype(typeof(CMessageCatacombProcessComplete), obj.GetType());

		// Field 1 is written as a length-delimited sub-message only when the pointer is non-null.
		// StartSubItem before and EndSubItem after let the writer frame the nested bytes.
		CCatacombObjectPointer CatacombObject = obj.CatacombObject;
		if (CatacombObject != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(CatacombObject, writer);
			Write(CatacombObject, writer);
			ProtoWriter.EndSubItem(token, writer);
		}

		// A Level of 0 is not written. For Level 5 the output is the tag byte 0x10 (field 2,
		// varint) followed by 0x05.
		byte Level = obj.Level;
		if(Level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteByte(Level, writer);
		}
	}

	/// <summary>
	/// Creates the instance on the first field seen and registers it with NoteObject. A null obj
	/// with an empty payload still returns a fresh default instance at the end. A repeated field
	/// overwrites the earlier value.
	/// </summary>
	private static CMessageCatacombProcessComplete Read(CMessageCatacombProcessComplete obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		{
			if(num != 1)
			{
				if(num != 2)
				{
					if(obj == null)
					{
						obj = new CMessageCatacombProcessComplete(); ProtoReader.NoteObject(obj, reader);
					}
					// Unknown fields are skipped whole, so later known fields are still read.
					reader.SkipField();
				}
				else
				{
					if(obj == null)
					{
						obj = new CMessageCatacombProcessComplete(); ProtoReader.NoteObject(obj, reader);
					}
					obj.Level = reader.ReadByte();
					continue;
				}
			}
			else
			{
				if(obj == null)
				{
					obj = new CMessageCatacombProcessComplete(); ProtoReader.NoteObject(obj, reader);
				}
				// The current pointer, which may be null, is passed to the nested Read. Its result
				// is stored only when it is non-null, so a null result leaves the existing pointer
				// in place.
				CCatacombObjectPointer catacombObject = obj.CatacombObject;
				ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
				CCatacombObjectPointer result = Read(catacombObject, reader);
				ProtoReader.EndSubItem(token, reader);
				if(result != null)
				{
					obj.CatacombObject = result;
				}
				continue;
			}
		}

		if(obj == null)
		{
			obj = new CMessageCatacombProcessComplete(); ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	#endregion
	#region TheHoldCommon.Messages.CMessageDefenceResult
	/// <summary>
	/// Exact type check as in the other Write methods. Fields 1 and 2 are int64 varints, field 3 is
	/// a string and field 4 is a bool.
	/// </summary>
	private static void Write(CMessageDefenceResult obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(CMessageDefenceResult)) TypeModel.ThrowUnexpectedSubtype(typeof(CMessageDefenceResult), obj.GetType());

		long BattleLogId = obj.BattleLogId;
		// Zero ids are omitted. When read back without field 1, BattleLogId keeps its constructed
		// value.
		if(BattleLogId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(BattleLogId, writer);
		}

		long AttackerId = obj.AttackerId;
		if(AttackerId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(AttackerId, writer);
		}

		// A null string is left out rather than written as empty, which keeps the two cases apart
		// on the wire.
		string AttackerName = obj.AttackerName;
		if (AttackerName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(AttackerName, writer);
		}

		// Only true is written, so false is encoded as the field being absent.
		bool AttackerWin = obj.AttackerWin;
		if(AttackerWin)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(AttackerWin, writer);
		}
	}

	/// <summary>
	/// Fields may arrive in any order. Each branch makes sure the instance exists before setting a
	/// value, and unknown numbers are skipped.
	/// </summary>
	private static CMessageDefenceResult Read(CMessageDefenceResult obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		{
			if(num != 1)
			{
				if(num != 2)
				{
					if(num != 3)
					{
						if(num != 4)
						{
							if(obj == null)
							{
								obj = new CMessageDefenceResult(); ProtoReader.NoteObject(obj, reader);
							}
							reader.SkipField();
						}
						else
						{
							if(obj == null)
							{
								obj = new CMessageDefenceResult(); ProtoReader.NoteObject(obj, reader);
							}
							obj.AttackerWin = reader.ReadBoolean();
							continue;
						}
					}
					else
					{
						if(obj == null)
						{
							obj = new CMessageDefenceResult(); ProtoReader.NoteObject(obj, reader);
						}
						// When the reader returns null, the current field 3 value is kept
						// unchanged.
						string attackerName = reader.ReadString();
						if(attackerName != null)
						{
							obj.AttackerName = attackerName;
						}
						continue;
					}
				}
				else
				{
					if(obj == null)
					{
						obj = new CMessageDefenceResult(); ProtoReader.NoteObject(obj, reader);
					}
					obj.AttackerId = reader.ReadInt64();
					continue;
				}
			}
			else
			{
				if(obj == null)
				{
					obj = new CMessageDefenceResult(); ProtoReader.NoteObject(obj, reader);
				}
				obj.BattleLogId = reader.ReadInt64();
				continue;
			}
		}

		if(obj == null)
		{
			obj = new CMessageDefenceResult(); ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	#endregion
	#region TheHoldCommon.Messages.CMessageSystemMessage
	/// <summary>
	/// Writes the one string field only when it is non-null, after the exact type check.
	/// </summary>
	private static void Write(CMessageSystemMessage obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(CMessageSystemMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(CMessageSystemMessage), obj.GetType());

		string Text = obj.Text;
		if (Text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(Text, writer);
		}
	}

	/// <summary>
	/// Reads field 1 as text and skips every other number. A missing or null text leaves Text
	/// unchanged.
	/// </summary>
	private static CMessageSystemMessage Read(CMessageSystemMessage obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		{
			if(num != 1)
			{
				if(obj == null)
				{
					obj = new CMessageSystemMessage(); ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if(obj == null)
				{
					obj = new CMessageSystemMessage(); ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if(text != null)
				{
					obj.Text = text;
				}
				continue;
			}
		}

		if(obj == null)
		{
			obj = new CMessageSystemMessage(); ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	#endregion
	#region TheHoldCommon.Messages.CMessagePlayerMessage
	/// <summary>
	/// Three fields: two strings written only when non-null, and field 3 as an int64 varint written
	/// only when it is non-zero.
	/// </summary>
	private static void Write(CMessagePlayerMessage obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(CMessagePlayerMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(CMessagePlayerMessage), obj.GetType());

		string Text = obj.Text;
		if (Text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(Text, writer);
		}

		string AuthorName = obj.AuthorName;
		if (AuthorName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(AuthorName, writer);
		}

		long AuthorId = obj.AuthorId;
		if(AuthorId != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(AuthorId, writer);
		}
	}

	/// <summary>
	/// Reads fields 1 to 3 in any order, creating the instance on the first field seen. Null
	/// strings leave the current values in place.
	/// </summary>
	private static CMessagePlayerMessage Read(CMessagePlayerMessage obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		{
			if(num != 1)
			{
				if(num != 2)
				{
					if(num != 3)
					{
						if(obj == null)
						{
							obj = new CMessagePlayerMessage(); ProtoReader.NoteObject(obj, reader);
						}
						reader.SkipField();
					}
					else
					{
						if(obj == null)
						{
							obj = new CMessagePlayerMessage(); ProtoReader.NoteObject(obj, reader);
						}
						obj.AuthorId = reader.ReadInt64();
						continue;
					}
				}
				else
				{
					if(obj == null)
					{
						obj = new CMessagePlayerMessage(); ProtoReader.NoteObject(obj, reader);
					}
					// A null result from ReadString keeps any AuthorName the instance already had.
					string authorName = reader.ReadString();
					if(authorName != null)
					{
						obj.AuthorName = authorName;
					}
					continue;
				}
			}
			else
			{
				if(obj == null)
				{
					obj = new CMessagePlayerMessage(); ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if(text != null)
				{
					obj.Text = text;
				}
				continue;
			}
		}

		if(obj == null)
		{
			obj = new CMessagePlayerMessage(); ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	#endregion
	#region TheHoldCommon.Messages.CMessageCatacombObjectSetted
	/// <summary>
	/// Writes only the nested pointer, as sub-message field 1, and nothing when it is null.
	/// </summary>
	private static void Write(CMessageCatacombObjectSetted obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(CMessageCatacombObjectSetted)) TypeModel.ThrowUnexpectedSubtype(typeof(CMessageCatacombObjectSetted), obj.GetType());

		CCatacombObjectPointer CatacombObject = obj.CatacombObject;
		if (CatacombObject != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(CatacombObject, writer);
			Write(CatacombObject, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Same nested-pointer logic as the process-complete Read: the existing pointer is passed in
	/// and replaced only by a non-null result.
	/// </summary>
	private static CMessageCatacombObjectSetted Read(CMessageCatacombObjectSetted obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		{
			if(num != 1)
			{
				if(obj == null)
				{
					obj = new CMessageCatacombObjectSetted(); ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if(obj == null)
				{
					obj = new CMessageCatacombObjectSetted(); ProtoReader.NoteObject(obj, reader);
				}
				CCatacombObjectPointer catacombObject = obj.CatacombObject;
				ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
				CCatacombObjectPointer result = Read(catacombObject, reader);
				ProtoReader.EndSubItem(token, reader);
				if(result != null)
				{
					obj.CatacombObject = result;
				}
				continue;
			}
		}

		if(obj == null)
		{
			obj = new CMessageCatacombObjectSetted(); ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	#endregion
	#region TheHoldCommon.Messages.CMessageAlchemyResult
	/// <summary>
	/// Writes the single Result string as field 1 when it is non-null.
	/// </summary>
	private static void Write(CMessageAlchemyResult obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(CMessageAlchemyResult)) TypeModel.ThrowUnexpectedSubtype(typeof(CMessageAlchemyResult), obj.GetType());

		string Result = obj.Result;
		if (Result != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(Result, writer);
		}
	}

	/// <summary>
	/// Reads field 1 into Result and skips every other field. With a null obj and no fields, a
	/// default instance comes back.
	/// </summary>
	private static CMessageAlchemyResult Read(CMessageAlchemyResult obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		{
			if(num != 1)
			{
				if(obj == null)
				{
					obj = new CMessageAlchemyResult(); ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if(obj == null)
				{
					obj = new CMessageAlchemyResult(); ProtoReader.NoteObject(obj, reader);
				}
				string result = reader.ReadString();
				if(result != null)
				{
					obj.Result = result;
				}
				continue;
			}
		}

		if(obj == null)
		{
			obj = new CMessageAlchemyResult(); ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	#endregion
	#region TheHoldCommon.Messages.CMessagePlayerLevelUp
	/// <summary>
	/// Writes NewLevel as field 1 varint only when it is non-zero. For NewLevel 3 the output is the
	/// bytes 0x08 0x03.
	/// </summary>
	private static void Write(CMessagePlayerLevelUp obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(CMessagePlayerLevelUp)) TypeModel.ThrowUnexpectedSubtype(typeof(CMessagePlayerLevelUp), obj.GetType());

		int NewLevel = obj.NewLevel;
		if(NewLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(NewLevel, writer);
		}
	}

	/// <summary>
	/// Reads field 1 as int32 into NewLevel. If field 1 is repeated, the last value wins, and an
	/// absent field leaves the constructed value.
	/// </summary>
	private static CMessagePlayerLevelUp Read(CMessagePlayerLevelUp obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		{
			if(num != 1)
			{
				if(obj == null)
				{
					obj = new CMessagePlayerLevelUp(); ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if(obj == null)
				{
					obj = new CMessagePlayerLevelUp(); ProtoReader.NoteObject(obj, reader);
				}
				obj.NewLevel = reader.ReadInt32();
				continue;
			}
		}

		if(obj == null)
		{
			obj = new CMessagePlayerLevelUp(); ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	#endregion
}
