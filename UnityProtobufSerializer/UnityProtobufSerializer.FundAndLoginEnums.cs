public sealed partial class UnityProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Builds a CNameCountPair&lt;float&gt; from the reader's current message. Field 1 is Name,
	/// field 2 is Count, and any other field number is skipped. A pair passed in is filled in
	/// place. When null is passed, a pair is created on first use. Reading stops when
	/// ReadFieldHeader returns zero or less, which marks the end of the message. The result is
	/// never null: even a message with no fields yields a new pair with default values.
	/// </summary>
	private static TheHoldCommon.Support.CNameCountPair<float> Read(TheHoldCommon.Support.CNameCountPair<float> pair, ProtoBuf.ProtoReader reader)
	{
		int num;
		// Each pass reads one field header and dispatches on its number. The loop condition both
		// fetches the next number and ends the loop at the end of the message.
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
		default:
			// An unknown field still forces the pair to exist. A message holding only unrecognised
			// fields therefore returns an empty pair rather than null.
			if (pair == null)
			{
				pair = new TheHoldCommon.Support.CNameCountPair<float>();
				// The new instance is registered with the reader before any field value is stored
				// in it. Every other place in this method that creates a pair does the same.
				ProtoBuf.ProtoReader.NoteObject(pair, reader);
			}
			// Skipping consumes the unknown field's payload, so the next ReadFieldHeader starts at
			// the following header. Without it the loop would take the payload bytes for a header.
			reader.SkipField();
			break;
		case 1:
			{
				// This is the same lazy creation as in the default branch. Whichever field arrives
				// first creates the pair, and later fields reuse it.
				if (pair == null)
				{
					pair = new TheHoldCommon.Support.CNameCountPair<float>();
					ProtoBuf.ProtoReader.NoteObject(pair, reader);
				}
				string text = reader.ReadString();
				// A null string leaves the existing Name untouched, so a pair passed in with a
				// Name keeps it.
				if (text != null)
				{
					pair.Name = text;
				}
				break;
			}
		case 2:
			{
				if (pair == null)
				{
					pair = new TheHoldCommon.Support.CNameCountPair<float>();
					ProtoBuf.ProtoReader.NoteObject(pair, reader);
				}
				// Count is read as a 32-bit float. If field 2 appears twice, the later value
				// overwrites the earlier one.
				pair.Count = reader.ReadSingle();
				break;
			}
		}
		// Reached when the message had no fields at all and no pair was passed in. Creating the
		// pair here is what guarantees a non-null return.
		if (pair == null)
		{
			pair = new TheHoldCommon.Support.CNameCountPair<float>();
			ProtoBuf.ProtoReader.NoteObject(pair, reader);
		}
		return pair;
	}
	/// <summary>
	/// Writes EInternalFunds as field 1 with varint encoding. Only the seven listed members are
	/// accepted, EIF_Max among them; any other value reaches ThrowEnumException. The Read below
	/// accepts the same seven members, so any value written here can be read back.
	/// </summary>
	private static void Write(TheHoldCommon.Support.EInternalFunds value, ProtoBuf.ProtoWriter writer)
	{
		// The header is emitted before the value is checked, so it is already in the output when
		// an unlisted value throws.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == TheHoldCommon.Support.EInternalFunds.EIF_Max)
		{
			// Each branch writes the member's own integer value, so the wire number always equals
			// the enum's underlying number. Reordering the branches would change nothing on the
			// wire.
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EInternalFunds.EIF_Max), writer);
		}
		else if (value == TheHoldCommon.Support.EInternalFunds.EIF_LootBoxCruiseShip)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EInternalFunds.EIF_LootBoxCruiseShip), writer);
		}
		else if (value == TheHoldCommon.Support.EInternalFunds.EIF_LootBoxSkiResort)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EInternalFunds.EIF_LootBoxSkiResort), writer);
		}
		else if (value == TheHoldCommon.Support.EInternalFunds.EIF_LootBoxArctic)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EInternalFunds.EIF_LootBoxArctic), writer);
		}
		else if (value == TheHoldCommon.Support.EInternalFunds.EIF_MeltdownPaycheck)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EInternalFunds.EIF_MeltdownPaycheck), writer);
		}
		else if (value == TheHoldCommon.Support.EInternalFunds.EIF_LootBoxVolcano)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EInternalFunds.EIF_LootBoxVolcano), writer);
		}
		else if (value == TheHoldCommon.Support.EInternalFunds.EIF_LootBoxJungle)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EInternalFunds.EIF_LootBoxJungle), writer);
		}
		else
		{
			// Reached for any value that matches none of the seven members tested above, such as
			// an arbitrary number cast to the enum.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Reads one Int32 and maps it back to an EInternalFunds member; the value argument is ignored.
	/// Only the value is read here, so the caller must already have consumed the field header that
	/// Write emits. An unlisted number throws through the reader instead of being returned.
	/// </summary>
	private static TheHoldCommon.Support.EInternalFunds Read(TheHoldCommon.Support.EInternalFunds value, ProtoBuf.ProtoReader reader)
	{
		// Starts at the enum's default. It is only returned after a branch below has replaced it,
		// because the else branch throws.
		TheHoldCommon.Support.EInternalFunds eInternalFunds = default(TheHoldCommon.Support.EInternalFunds);
		int num = reader.ReadInt32();
		// The tests run in order. If two members ever shared a number, the first test in this
		// chain would decide which member is returned.
		if (num == (int)(TheHoldCommon.Support.EInternalFunds.EIF_Max))
		{
			eInternalFunds = TheHoldCommon.Support.EInternalFunds.EIF_Max;
		}
		else if (num == (int)(TheHoldCommon.Support.EInternalFunds.EIF_LootBoxCruiseShip))
		{
			eInternalFunds = TheHoldCommon.Support.EInternalFunds.EIF_LootBoxCruiseShip;
		}
		else if (num == (int)(TheHoldCommon.Support.EInternalFunds.EIF_LootBoxSkiResort))
		{
			eInternalFunds = TheHoldCommon.Support.EInternalFunds.EIF_LootBoxSkiResort;
		}
		else if (num == (int)(TheHoldCommon.Support.EInternalFunds.EIF_LootBoxArctic))
		{
			eInternalFunds = TheHoldCommon.Support.EInternalFunds.EIF_LootBoxArctic;
		}
		else if (num == (int)(TheHoldCommon.Support.EInternalFunds.EIF_MeltdownPaycheck))
		{
			eInternalFunds = TheHoldCommon.Support.EInternalFunds.EIF_MeltdownPaycheck;
		}
		else if (num == (int)(TheHoldCommon.Support.EInternalFunds.EIF_LootBoxVolcano))
		{
			eInternalFunds = TheHoldCommon.Support.EInternalFunds.EIF_LootBoxVolcano;
		}
		else if (num == (int)(TheHoldCommon.Support.EInternalFunds.EIF_LootBoxJungle))
		{
			eInternalFunds = TheHoldCommon.Support.EInternalFunds.EIF_LootBoxJungle;
		}
		else
		{
			// Passing both the enum type and the raw number lets the exception report which type
			// and which number failed to map.
			reader.ThrowEnumException(typeof(TheHoldCommon.Support.EInternalFunds), num);
		}
		return eInternalFunds;
	}
	/// <summary>
	/// Writes EFundTypes as field 1 with varint encoding. Eleven members are accepted, from
	/// GameFund through EFT_GroCoins; any other value throws. A member added to the enum must also
	/// be added here and in the matching Read, or it cannot be sent or received.
	/// </summary>
	private static void Write(TheHoldCommon.Support.EFundTypes value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Example: for RealFund this writes the field 1 header followed by RealFund's integer
		// value as a varint. Read then returns RealFund when given that number.
		if (value == TheHoldCommon.Support.EFundTypes.GameFund)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.GameFund), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.RealFund)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.RealFund), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.Experience)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.Experience), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.Level)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.Level), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.EFT_Kongs)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.EFT_Kongs), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.EFT_Embers)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.EFT_Embers), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.EFT_SilverCredits)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.EFT_SilverCredits), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.EFT_Vouchers)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.EFT_Vouchers), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.EFT_GoldCoins)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.EFT_GoldCoins), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.EFT_GrowthCoins)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.EFT_GrowthCoins), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.EFT_GroCoins)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.EFT_GroCoins), writer);
		}
		else
		{
			// Reached for any value outside the eleven members above. The field header has already
			// been written by then.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Reads one Int32 and maps it to one of the same eleven EFundTypes members that Write accepts.
	/// The value argument is ignored, the caller must already have consumed the field header, and
	/// an unlisted number throws.
	/// </summary>
	private static TheHoldCommon.Support.EFundTypes Read(TheHoldCommon.Support.EFundTypes value, ProtoBuf.ProtoReader reader)
	{
		TheHoldCommon.Support.EFundTypes eFundTypes = default(TheHoldCommon.Support.EFundTypes);
		// ReadInt32 decodes the varint that WriteInt32 produced, so a Write followed by a Read
		// returns the same member.
		int num = reader.ReadInt32();
		if (num == (int)(TheHoldCommon.Support.EFundTypes.GameFund))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.GameFund;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.RealFund))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.RealFund;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.Experience))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.Experience;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.Level))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.Level;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.EFT_Kongs))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.EFT_Kongs;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.EFT_Embers))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.EFT_Embers;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.EFT_SilverCredits))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.EFT_SilverCredits;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.EFT_Vouchers))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.EFT_Vouchers;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.EFT_GoldCoins))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.EFT_GoldCoins;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.EFT_GrowthCoins))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.EFT_GrowthCoins;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.EFT_GroCoins))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.EFT_GroCoins;
		}
		else
		{
			// No member is chosen as a fallback. An unknown number stops the read here rather than
			// becoming the enum's default.
			reader.ThrowEnumException(typeof(TheHoldCommon.Support.EFundTypes), num);
		}
		return eFundTypes;
	}
	/// <summary>
	/// Writes a string pair as a nested message, with Key as field 1 and Value as field 2, both of
	/// string wire type. A null Key or Value is left out entirely rather than written as an empty
	/// string. An empty string is still written, because only null is tested.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<string, string> pair, ProtoBuf.ProtoWriter writer)
	{
		string text = pair.Key;
		if (text != null)
		{
			// The header is written only when the string is present, since a string field header
			// must be followed by its length-prefixed payload.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		// Value is handled independently of Key. A pair with a null Key but a non-null Value
		// produces a message holding only field 2.
		string value = pair.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value, writer);
		}
	}
	/// <summary>
	/// Reads a string pair from a nested message, starting from the incoming pair's Key and Value.
	/// KeyValuePair is immutable, so the fields are collected in locals and a new pair is built at
	/// the end. Example: given an incoming pair ("a", "b") and a message holding only field 2 with
	/// "c", the result is ("a", "c"). Given default(KeyValuePair) and an empty message, both Key
	/// and Value come back null.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<string, string> Read(System.Collections.Generic.KeyValuePair<string, string> pair, ProtoBuf.ProtoReader reader)
	{
		// Copying the incoming values first means a field missing from the message keeps whatever
		// the caller passed in. This is how a null that Write omitted comes back as the caller's
		// starting value.
		string key = pair.Key;
		string value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
		default:
			// Unknown field numbers are skipped so the loop stays aligned with the next header.
			reader.SkipField();
			break;
		case 1:
			{
				string text = reader.ReadString();
				// A null read leaves the previous key in place.
				if (text != null)
				{
					key = text;
				}
				break;
			}
		case 2:
			{
				// If field 2 appears more than once, the last non-null value wins; field 1 above
				// behaves the same way.
				string text = reader.ReadString();
				if (text != null)
				{
					value = text;
				}
				break;
			}
		}
		// The pair is built only after the loop ends, so every field in the message has been
		// applied before the result exists.
		return new System.Collections.Generic.KeyValuePair<string, string>(key, value);
	}
	/// <summary>
	/// Writes Languages as field 1 with varint encoding. Every listed member, fas included, is
	/// accepted; any other number throws. A language added to the enum must also be added here and
	/// in Read, or it cannot be sent.
	/// </summary>
	private static void Write(TheHoldCommon.Support.Languages value, ProtoBuf.ProtoWriter writer)
	{
		// Example: for English this writes the field 1 header and then English's integer value as
		// a varint. Read maps that integer back to English.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == TheHoldCommon.Support.Languages.None)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.None), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.Deutsch)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.Deutsch), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.English)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.English), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.Russian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.Russian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.French)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.French), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.Italiano)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.Italiano), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.Spanish)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.Spanish), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.Japanese)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.Japanese), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.ChineseSimplified)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.ChineseSimplified), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.ChineseTraditional)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.ChineseTraditional), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.Korean)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.Korean), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.afr)
		{
			// The three-letter members from here on are handled exactly like the named languages
			// above, each with its own branch. fra has a branch separate from French. If the two
			// ever shared a number, both would be written as that number and Read would return
			// French, because French is tested first.
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.afr), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.fra)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.fra), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.sqi)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.sqi), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.ara)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.ara), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.hye)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.hye), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.aze)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.aze), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.eus)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.eus), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.bel)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.bel), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.ben)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.ben), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.bos)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.bos), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.bul)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.bul), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.cat)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.cat), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.ceb)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.ceb), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.hrv)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.hrv), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.cze)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.cze), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.dan)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.dan), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.nld)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.nld), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.epo)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.epo), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.est)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.est), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.fin)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.fin), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.geo)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.geo), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.ell)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.ell), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.glg)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.glg), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.hat)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.hat), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.hau)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.hau), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.heb)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.heb), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.hun)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.hun), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.isl)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.isl), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.ind)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.ind), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.mkd)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.mkd), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.nor)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.nor), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.fas)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.fas), writer);
		}
		else
		{
			// Reached for any value with no branch above. The header is already written at this
			// point.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Reads one Int32 and maps it to a Languages member. The value argument is ignored, and the
	/// caller must already have read the field header. The accepted members match Write's list of
	/// 43 one for one, None included, so reading None is a normal result. An unlisted number
	/// throws.
	/// </summary>
	private static TheHoldCommon.Support.Languages Read(TheHoldCommon.Support.Languages value, ProtoBuf.ProtoReader reader)
	{
		// Never returned as a fallback, since the else branch throws for any number not listed.
		TheHoldCommon.Support.Languages languages = default(TheHoldCommon.Support.Languages);
		int num = reader.ReadInt32();
		// Tests run in the same order as in Write. Where two members might share a number, the
		// earlier one in this chain is the one returned.
		if (num == (int)(TheHoldCommon.Support.Languages.None))
		{
			languages = TheHoldCommon.Support.Languages.None;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.Deutsch))
		{
			languages = TheHoldCommon.Support.Languages.Deutsch;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.English))
		{
			languages = TheHoldCommon.Support.Languages.English;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.Russian))
		{
			languages = TheHoldCommon.Support.Languages.Russian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.French))
		{
			languages = TheHoldCommon.Support.Languages.French;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.Italiano))
		{
			languages = TheHoldCommon.Support.Languages.Italiano;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.Spanish))
		{
			languages = TheHoldCommon.Support.Languages.Spanish;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.Japanese))
		{
			languages = TheHoldCommon.Support.Languages.Japanese;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.ChineseSimplified))
		{
			languages = TheHoldCommon.Support.Languages.ChineseSimplified;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.ChineseTraditional))
		{
			languages = TheHoldCommon.Support.Languages.ChineseTraditional;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.Korean))
		{
			languages = TheHoldCommon.Support.Languages.Korean;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.afr))
		{
			languages = TheHoldCommon.Support.Languages.afr;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.fra))
		{
			languages = TheHoldCommon.Support.Languages.fra;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.sqi))
		{
			languages = TheHoldCommon.Support.Languages.sqi;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.ara))
		{
			languages = TheHoldCommon.Support.Languages.ara;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.hye))
		{
			languages = TheHoldCommon.Support.Languages.hye;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.aze))
		{
			languages = TheHoldCommon.Support.Languages.aze;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.eus))
		{
			languages = TheHoldCommon.Support.Languages.eus;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.bel))
		{
			languages = TheHoldCommon.Support.Languages.bel;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.ben))
		{
			languages = TheHoldCommon.Support.Languages.ben;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.bos))
		{
			languages = TheHoldCommon.Support.Languages.bos;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.bul))
		{
			languages = TheHoldCommon.Support.Languages.bul;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.cat))
		{
			languages = TheHoldCommon.Support.Languages.cat;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.ceb))
		{
			languages = TheHoldCommon.Support.Languages.ceb;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.hrv))
		{
			languages = TheHoldCommon.Support.Languages.hrv;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.cze))
		{
			languages = TheHoldCommon.Support.Languages.cze;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.dan))
		{
			languages = TheHoldCommon.Support.Languages.dan;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.nld))
		{
			languages = TheHoldCommon.Support.Languages.nld;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.epo))
		{
			languages = TheHoldCommon.Support.Languages.epo;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.est))
		{
			languages = TheHoldCommon.Support.Languages.est;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.fin))
		{
			languages = TheHoldCommon.Support.Languages.fin;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.geo))
		{
			languages = TheHoldCommon.Support.Languages.geo;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.ell))
		{
			languages = TheHoldCommon.Support.Languages.ell;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.glg))
		{
			languages = TheHoldCommon.Support.Languages.glg;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.hat))
		{
			languages = TheHoldCommon.Support.Languages.hat;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.hau))
		{
			languages = TheHoldCommon.Support.Languages.hau;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.heb))
		{
			languages = TheHoldCommon.Support.Languages.heb;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.hun))
		{
			languages = TheHoldCommon.Support.Languages.hun;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.isl))
		{
			languages = TheHoldCommon.Support.Languages.isl;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.ind))
		{
			languages = TheHoldCommon.Support.Languages.ind;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.mkd))
		{
			languages = TheHoldCommon.Support.Languages.mkd;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.nor))
		{
			languages = TheHoldCommon.Support.Languages.nor;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.fas))
		{
			languages = TheHoldCommon.Support.Languages.fas;
		}
		else
		{
			// A language number sent by a peer that knows more members than this list fails here
			// instead of being mapped to None.
			reader.ThrowEnumException(typeof(TheHoldCommon.Support.Languages), num);
		}
		return languages;
	}
	/// <summary>
	/// Writes ReqLoginData.EPlatformType as field 1 with varint encoding. Only Unknown,
	/// Apple and Google are accepted. Unknown is itself a valid member and is
	/// written normally; numbers outside these three throw.
	/// </summary>
	private static void Write(TheHoldCommon.OperationData.ReqLoginData.EPlatformType value, ProtoBuf.ProtoWriter writer)
	{
		// The header precedes the value check, as in the other enum writers in this class.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Unknown)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Unknown), writer);
		}
		else if (value == TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Apple)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Apple), writer);
		}
		else if (value == TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Google)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Google), writer);
		}
		else
		{
			// Reached for any number other than the three members, after the header has already
			// been written.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Reads one Int32 value and maps it to EPlatformType. The value argument is ignored. Reading
	/// Unknown is a normal result, distinct from the exception thrown for an unlisted number.
	/// </summary>
	private static TheHoldCommon.OperationData.ReqLoginData.EPlatformType Read(TheHoldCommon.OperationData.ReqLoginData.EPlatformType value, ProtoBuf.ProtoReader reader)
	{
		// Only returned after one of the three branches sets it, because the else branch throws.
		TheHoldCommon.OperationData.ReqLoginData.EPlatformType ePlatformType = default(TheHoldCommon.OperationData.ReqLoginData.EPlatformType);
		int num = reader.ReadInt32();
		if (num == (int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Unknown))
		{
			ePlatformType = TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Unknown;
		}
		else if (num == (int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Apple))
		{
			ePlatformType = TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Apple;
		}
		else if (num == (int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Google))
		{
			ePlatformType = TheHoldCommon.OperationData.ReqLoginData.EPlatformType.Google;
		}
		else
		{
			// The exception carries the EPlatformType type and the unmapped number.
			reader.ThrowEnumException(typeof(TheHoldCommon.OperationData.ReqLoginData.EPlatformType), num);
		}
		return ePlatformType;
	}
	/// <summary>
	/// Writes EPlayerAdminRank as field 1 with varint encoding. Only User and the three EPAR_ ranks
	/// are accepted; any other value throws through ThrowEnumException. User is written like the
	/// other ranks, so whenever this method is called a plain user carries an explicit value in
	/// this field.
	/// </summary>
	private static void Write(TheHoldCommon.OperationData.EPlayerAdminRank value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Each accepted rank is written as its own underlying integer. The wire number depends on
		// the enum's values, not on the order of these tests.
		if (value == TheHoldCommon.OperationData.EPlayerAdminRank.User)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.EPlayerAdminRank.User), writer);
		}
		else if (value == TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_GameDesigner)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_GameDesigner), writer);
		}
		else if (value == TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_Developer)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_Developer), writer);
		}
		else if (value == TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_InternalTester)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_InternalTester), writer);
		}
		else
		{
			// Reached for any value outside the four listed ranks.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Reads one Int32 and maps it to User or one of the three EPAR_ ranks, the same four members
	/// that Write accepts. The value argument is ignored, and the field header must already be
	/// consumed. An unlisted number throws rather than falling back to User.
	/// </summary>
	private static TheHoldCommon.OperationData.EPlayerAdminRank Read(TheHoldCommon.OperationData.EPlayerAdminRank value, ProtoBuf.ProtoReader reader)
	{
		// Not used as a fallback: an unmatched number never reaches the return.
		TheHoldCommon.OperationData.EPlayerAdminRank ePlayerAdminRank = default(TheHoldCommon.OperationData.EPlayerAdminRank);
		int num = reader.ReadInt32();
		// The tests run in order, so if two ranks ever shared a number, the earlier one here would
		// be returned.
		if (num == (int)(TheHoldCommon.OperationData.EPlayerAdminRank.User))
		{
			ePlayerAdminRank = TheHoldCommon.OperationData.EPlayerAdminRank.User;
		}
		else if (num == (int)(TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_GameDesigner))
		{
			ePlayerAdminRank = TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_GameDesigner;
		}
		else if (num == (int)(TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_Developer))
		{
			ePlayerAdminRank = TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_Developer;
		}
		else if (num == (int)(TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_InternalTester))
		{
			ePlayerAdminRank = TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_InternalTester;
		}
		else
		{
			// Reports the EPlayerAdminRank type and the raw number that matched no rank.
			reader.ThrowEnumException(typeof(TheHoldCommon.OperationData.EPlayerAdminRank), num);
		}
		return ePlayerAdminRank;
	}
	/// <summary>
	/// Writes ENotLoginReason as field 1 with varint encoding. Ok is written the same way as
	/// the failure reasons, so success travels in this field too. Only the listed members are
	/// accepted; any other number throws.
	/// </summary>
	private static void Write(TheHoldCommon.OperationData.ENotLoginReason value, ProtoBuf.ProtoWriter writer)
	{
		// The header precedes the value check, as in the other enum writers here, so it is already
		// written if the value turns out to be unlisted.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == TheHoldCommon.OperationData.ENotLoginReason.Ok)
		{
			// Example: for PasswordNotMatch the chain passes the earlier tests and writes
			// PasswordNotMatch's integer value after the field 1 header. Ok takes the first branch
			// and is written the same way.
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.Ok), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.LoginEmpty)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.LoginEmpty), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.NotRegisterNameRepeat)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.NotRegisterNameRepeat), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.SnRepeat)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.SnRepeat), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.CharacterNotFound)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.CharacterNotFound), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.PasswordNotMatch)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.PasswordNotMatch), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.RoleNotFound)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.RoleNotFound), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.RoleNameRepeat)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.RoleNameRepeat), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.RoleNameLengthErr)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.RoleNameLengthErr), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.RoleNameIllegal)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.RoleNameIllegal), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.NotAllowUseThisPlayerName)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.NotAllowUseThisPlayerName), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.NeedMore10Gold)
		{
			// Each reason, including this one, has its own branch and is written as its own
			// integer value.
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.NeedMore10Gold), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.AssetProviderNotResponse)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.AssetProviderNotResponse), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.DatabaseNotResponse)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.DatabaseNotResponse), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.LostServerConnection)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.LostServerConnection), writer);
		}
		else
		{
			// Reached for any value outside the fifteen members tested above, from Ok through
			// LostServerConnection.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
}
