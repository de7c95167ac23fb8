public sealed partial class UnityProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads a CNameCountPair&lt;float&gt; message. Field 1 is Name and field 2 is Count; any other
	/// field number is skipped. When a pair is passed in, the fields are applied to that same
	/// instance, and any field not in the stream keeps its current value. A repeated field
	/// overwrites the earlier one, so the last occurrence wins.
	/// </summary>
	private static TheHoldCommon.Support.CNameCountPair<float> Read(TheHoldCommon.Support.CNameCountPair<float> pair, ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message, which stops the loop.
		// Fields may arrive in any order.
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
		default:
			// An unknown field still creates the instance before it is skipped. That way the
			// object noted with the reader is the one returned, whichever field comes first.
			if (pair == null)
			{
				TheHoldCommon.Support.CNameCountPair<float> cNameCountPair3 = new TheHoldCommon.Support.CNameCountPair<float>();
				// NoteObject registers the new instance with the reader as soon as it exists,
				// before any field is applied to it. Each of the four creation sites repeats this
				// so that no path skips it.
				ProtoBuf.ProtoReader.NoteObject(cNameCountPair3, reader);
				pair = cNameCountPair3;
			}
			// Skipping uses the wire type from the header just read. This lets fields this method
			// does not know pass through without failing the read.
			reader.SkipField();
			break;
		case 1:
			{
				if (pair == null)
				{
					TheHoldCommon.Support.CNameCountPair<float> cNameCountPair4 = new TheHoldCommon.Support.CNameCountPair<float>();
					ProtoBuf.ProtoReader.NoteObject(cNameCountPair4, reader);
					pair = cNameCountPair4;
				}
				string text = reader.ReadString();
				// A null from ReadString leaves Name as it was. Count, by contrast, is always
				// overwritten when field 2 is present.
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
					TheHoldCommon.Support.CNameCountPair<float> cNameCountPair2 = new TheHoldCommon.Support.CNameCountPair<float>();
					ProtoBuf.ProtoReader.NoteObject(cNameCountPair2, reader);
					pair = cNameCountPair2;
				}
				// No range check is made. NaN, infinities, negative values and zero are stored
				// exactly as read.
				float single = reader.ReadSingle();
				pair.Count = single;
				break;
			}
		}
		// A message with no fields, or with zero length, still gets a fresh pair here. So when
		// null is passed in, the result is never null.
		if (pair == null)
		{
			TheHoldCommon.Support.CNameCountPair<float> cNameCountPair1 = new TheHoldCommon.Support.CNameCountPair<float>();
			ProtoBuf.ProtoReader.NoteObject(cNameCountPair1, reader);
			pair = cNameCountPair1;
		}
		return pair;
	}
	/// <summary>
	/// Writes EInternalFunds as field 1 with varint encoding. Only the members listed below are
	/// accepted. Any other integer cast to this enum, including combined values, throws instead of
	/// being written. A new member needs a branch here and in the matching Read, or it cannot
	/// round-trip.
	/// </summary>
	private static void Write(TheHoldCommon.Support.EInternalFunds value, ProtoBuf.ProtoWriter writer)
	{
		// The field header goes out before the value is checked. So an unrecognised value throws
		// after the header for field 1 is already in the output.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// EIF_Max is accepted here and in Read alike, so it round-trips like the other members.
		if (value == TheHoldCommon.Support.EInternalFunds.EIF_Max)
		{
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
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Reads one Int32 value at the current position and maps it back to EInternalFunds. The value
	/// argument is not used; the result depends only on the stream. A number that matches none of
	/// the listed members goes to the exception branch instead of being stored as a raw cast.
	/// </summary>
	private static TheHoldCommon.Support.EInternalFunds Read(TheHoldCommon.Support.EInternalFunds value, ProtoBuf.ProtoReader reader)
	{
		// This default is only the starting value. Each accepted branch below overwrites it with
		// the matched member.
		TheHoldCommon.Support.EInternalFunds eInternalFunds = default(TheHoldCommon.Support.EInternalFunds);
		int num = reader.ReadInt32();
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
			// Passes the enum type and the raw number. The failure then names exactly which
			// integer was not recognised.
			reader.ThrowEnumException(typeof(TheHoldCommon.Support.EInternalFunds), num);
		}
		return eInternalFunds;
	}
	/// <summary>
	/// Writes EFundTypes as field 1 with varint encoding. The eleven listed members are the only
	/// values accepted; anything else throws. When a fund kind is added to the enum, it must also
	/// be added here and in Read.
	/// </summary>
	private static void Write(TheHoldCommon.Support.EFundTypes value, ProtoBuf.ProtoWriter writer)
	{
		// Written before the check below. A rejected value leaves this header already in the
		// output.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == TheHoldCommon.Support.EFundTypes.EFT_Gems)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.EFT_Gems), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.EFT_GemCheck)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.EFT_GemCheck), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.EFT_EventCurrency)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.EFT_EventCurrency), writer);
		}
		else if (value == TheHoldCommon.Support.EFundTypes.EFT_WarChest)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.EFundTypes.EFT_WarChest), writer);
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
			// Reached for any number that is not one of the listed members, such as an integer
			// cast to EFundTypes.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Reads one Int32 value and maps it to EFundTypes. The incoming value argument is ignored.
	/// Unknown numbers throw rather than falling back to the default member.
	/// </summary>
	private static TheHoldCommon.Support.EFundTypes Read(TheHoldCommon.Support.EFundTypes value, ProtoBuf.ProtoReader reader)
	{
		TheHoldCommon.Support.EFundTypes eFundTypes = default(TheHoldCommon.Support.EFundTypes);
		int num = reader.ReadInt32();
		if (num == (int)(TheHoldCommon.Support.EFundTypes.EFT_Gems))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.EFT_Gems;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.EFT_GemCheck))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.EFT_GemCheck;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.EFT_EventCurrency))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.EFT_EventCurrency;
		}
		else if (num == (int)(TheHoldCommon.Support.EFundTypes.EFT_WarChest))
		{
			eFundTypes = TheHoldCommon.Support.EFundTypes.EFT_WarChest;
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
			// Reports the unmatched number together with the enum type.
			reader.ThrowEnumException(typeof(TheHoldCommon.Support.EFundTypes), num);
		}
		return eFundTypes;
	}
	/// <summary>
	/// Writes a string pair: the key as field 1 and the value as field 2. A null key or value is
	/// left out entirely rather than written as an empty field. So on reading, that side keeps
	/// whatever the target pair already held.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<string, string> pair, ProtoBuf.ProtoWriter writer)
	{
		string text = pair.Key;
		if (text != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		string value = pair.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value, writer);
		}
	}
	/// <summary>
	/// Reads a string pair. It starts from the key and value of the pair passed in, so a field
	/// missing from the stream keeps that side unchanged. KeyValuePair cannot be changed in place,
	/// so a new pair is built once the loop ends. Unknown fields are skipped, and a repeated field
	/// overwrites the earlier one.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<string, string> Read(System.Collections.Generic.KeyValuePair<string, string> pair, ProtoBuf.ProtoReader reader)
	{
		// These copies collect the fields as they arrive. The incoming pair itself is never
		// modified.
		string key = pair.Key;
		string value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
		default:
			// Lets extra fields from a wider message be read without failing.
			reader.SkipField();
			break;
		case 1:
			{
				string text = reader.ReadString();
				if (text != null)
				{
					key = text;
				}
				break;
			}
		case 2:
			{
				string text = reader.ReadString();
				if (text != null)
				{
					value = text;
				}
				break;
			}
		}
		// The pair is built only after the whole message is read. It holds the last value seen for
		// each field, or the incoming value where none was seen.
		pair = new System.Collections.Generic.KeyValuePair<string, string>(key, value);
		return pair;
	}
	/// <summary>
	/// Writes Languages as field 1 with varint encoding. Every listed member, L_Max included, is
	/// accepted; any other number throws. A language added to the enum must also be added here and
	/// in Read, or it cannot be sent.
	/// </summary>
	private static void Write(TheHoldCommon.Support.Languages value, ProtoBuf.ProtoWriter writer)
	{
		// The header precedes the check. An unlisted value therefore throws with this header
		// already written.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == TheHoldCommon.Support.Languages.L_English)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_English), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Chinese)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Chinese), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_French)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_French), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_German)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_German), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Italian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Italian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Japanese)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Japanese), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Korean)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Korean), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Polish)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Polish), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Portuguese)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Portuguese), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_RussianBrazil)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_RussianBrazil), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Spanish)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Spanish), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_DutchArabia)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_DutchArabia), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Hindi)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Hindi), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Danish)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Danish), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Finnish)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Finnish), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Malay)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Malay), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Norwegian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Norwegian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Romanian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Romanian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Slovak)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Slovak), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Swedish)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Swedish), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Thai)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Thai), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Turkish)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Turkish), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Vietnamese)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Vietnamese), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Indonesia)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Indonesia), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Japanese_Romaji)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Japanese_Romaji), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_ChineseTC)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_ChineseTC), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Filipino)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Filipino), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Serbian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Serbian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Hebrew)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Hebrew), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Arabic)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Arabic), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Czech)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Czech), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Greek)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Greek), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Hungarian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Hungarian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Ukrainian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Ukrainian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Bulgarian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Bulgarian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Croatian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Croatian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Slovenian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Slovenian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Lithuanian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Lithuanian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Latvian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Latvian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Estonian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Estonian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Persian)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Persian), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Bengali)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Bengali), writer);
		}
		else if (value == TheHoldCommon.Support.Languages.L_Max)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.Support.Languages.L_Max), writer);
		}
		else
		{
			// Reached for any number outside the listed members, such as an integer cast to
			// Languages.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Reads one Int32 value and maps it to Languages. The value argument is ignored. A number with
	/// no listed member throws, so the caller never receives an unnamed language value.
	/// </summary>
	private static TheHoldCommon.Support.Languages Read(TheHoldCommon.Support.Languages value, ProtoBuf.ProtoReader reader)
	{
		TheHoldCommon.Support.Languages languages = default(TheHoldCommon.Support.Languages);
		int num = reader.ReadInt32();
		if (num == (int)(TheHoldCommon.Support.Languages.L_English))
		{
			languages = TheHoldCommon.Support.Languages.L_English;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Chinese))
		{
			languages = TheHoldCommon.Support.Languages.L_Chinese;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_French))
		{
			languages = TheHoldCommon.Support.Languages.L_French;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_German))
		{
			languages = TheHoldCommon.Support.Languages.L_German;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Italian))
		{
			languages = TheHoldCommon.Support.Languages.L_Italian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Japanese))
		{
			languages = TheHoldCommon.Support.Languages.L_Japanese;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Korean))
		{
			languages = TheHoldCommon.Support.Languages.L_Korean;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Polish))
		{
			languages = TheHoldCommon.Support.Languages.L_Polish;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Portuguese))
		{
			languages = TheHoldCommon.Support.Languages.L_Portuguese;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_RussianBrazil))
		{
			languages = TheHoldCommon.Support.Languages.L_RussianBrazil;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Spanish))
		{
			languages = TheHoldCommon.Support.Languages.L_Spanish;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_DutchArabia))
		{
			languages = TheHoldCommon.Support.Languages.L_DutchArabia;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Hindi))
		{
			languages = TheHoldCommon.Support.Languages.L_Hindi;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Danish))
		{
			languages = TheHoldCommon.Support.Languages.L_Danish;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Finnish))
		{
			languages = TheHoldCommon.Support.Languages.L_Finnish;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Malay))
		{
			languages = TheHoldCommon.Support.Languages.L_Malay;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Norwegian))
		{
			languages = TheHoldCommon.Support.Languages.L_Norwegian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Romanian))
		{
			languages = TheHoldCommon.Support.Languages.L_Romanian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Slovak))
		{
			languages = TheHoldCommon.Support.Languages.L_Slovak;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Swedish))
		{
			languages = TheHoldCommon.Support.Languages.L_Swedish;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Thai))
		{
			languages = TheHoldCommon.Support.Languages.L_Thai;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Turkish))
		{
			languages = TheHoldCommon.Support.Languages.L_Turkish;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Vietnamese))
		{
			languages = TheHoldCommon.Support.Languages.L_Vietnamese;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Indonesia))
		{
			languages = TheHoldCommon.Support.Languages.L_Indonesia;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Japanese_Romaji))
		{
			languages = TheHoldCommon.Support.Languages.L_Japanese_Romaji;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_ChineseTC))
		{
			languages = TheHoldCommon.Support.Languages.L_ChineseTC;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Filipino))
		{
			languages = TheHoldCommon.Support.Languages.L_Filipino;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Serbian))
		{
			languages = TheHoldCommon.Support.Languages.L_Serbian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Hebrew))
		{
			languages = TheHoldCommon.Support.Languages.L_Hebrew;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Arabic))
		{
			languages = TheHoldCommon.Support.Languages.L_Arabic;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Czech))
		{
			languages = TheHoldCommon.Support.Languages.L_Czech;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Greek))
		{
			languages = TheHoldCommon.Support.Languages.L_Greek;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Hungarian))
		{
			languages = TheHoldCommon.Support.Languages.L_Hungarian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Ukrainian))
		{
			languages = TheHoldCommon.Support.Languages.L_Ukrainian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Bulgarian))
		{
			languages = TheHoldCommon.Support.Languages.L_Bulgarian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Croatian))
		{
			languages = TheHoldCommon.Support.Languages.L_Croatian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Slovenian))
		{
			languages = TheHoldCommon.Support.Languages.L_Slovenian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Lithuanian))
		{
			languages = TheHoldCommon.Support.Languages.L_Lithuanian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Latvian))
		{
			languages = TheHoldCommon.Support.Languages.L_Latvian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Estonian))
		{
			languages = TheHoldCommon.Support.Languages.L_Estonian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Persian))
		{
			languages = TheHoldCommon.Support.Languages.L_Persian;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Bengali))
		{
			languages = TheHoldCommon.Support.Languages.L_Bengali;
		}
		else if (num == (int)(TheHoldCommon.Support.Languages.L_Max))
		{
			languages = TheHoldCommon.Support.Languages.L_Max;
		}
		else
		{
			// Reports the unmatched number together with the Languages type.
			reader.ThrowEnumException(typeof(TheHoldCommon.Support.Languages), num);
		}
		return languages;
	}
	/// <summary>
	/// Writes ReqLoginData.EPlatformType as field 1 with varint encoding. Only EPT_Unknown,
	/// EPT_Universal and EPT_Google are accepted. EPT_Unknown is itself a valid member and is
	/// written normally; numbers outside these three throw.
	/// </summary>
	private static void Write(TheHoldCommon.OperationData.ReqLoginData.EPlatformType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Unknown)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Unknown), writer);
		}
		else if (value == TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Universal)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Universal), writer);
		}
		else if (value == TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Google)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Google), writer);
		}
		else
		{
			// Reached for any number that is not one of the three platform members.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Reads one Int32 value and maps it to EPlatformType. The value argument is ignored. Reading
	/// EPT_Unknown is a normal result, distinct from the exception thrown for an unlisted number.
	/// </summary>
	private static TheHoldCommon.OperationData.ReqLoginData.EPlatformType Read(TheHoldCommon.OperationData.ReqLoginData.EPlatformType value, ProtoBuf.ProtoReader reader)
	{
		TheHoldCommon.OperationData.ReqLoginData.EPlatformType ePlatformType = default(TheHoldCommon.OperationData.ReqLoginData.EPlatformType);
		int num = reader.ReadInt32();
		if (num == (int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Unknown))
		{
			ePlatformType = TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Unknown;
		}
		else if (num == (int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Universal))
		{
			ePlatformType = TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Universal;
		}
		else if (num == (int)(TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Google))
		{
			ePlatformType = TheHoldCommon.OperationData.ReqLoginData.EPlatformType.EPT_Google;
		}
		else
		{
			// Reports the unmatched number together with the platform enum type.
			reader.ThrowEnumException(typeof(TheHoldCommon.OperationData.ReqLoginData.EPlatformType), num);
		}
		return ePlatformType;
	}
	/// <summary>
	/// Writes EPlayerAdminRank as field 1 with varint encoding. Only the four listed ranks are
	/// accepted; any other number throws. A new rank needs a branch here and in Read.
	/// </summary>
	private static void Write(TheHoldCommon.OperationData.EPlayerAdminRank value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_Normal)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_Normal), writer);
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
			// Reached for any number that is not one of the four ranks.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Reads one Int32 value and maps it to EPlayerAdminRank. The value argument is ignored. An
	/// unlisted number throws rather than yielding an unnamed rank.
	/// </summary>
	private static TheHoldCommon.OperationData.EPlayerAdminRank Read(TheHoldCommon.OperationData.EPlayerAdminRank value, ProtoBuf.ProtoReader reader)
	{
		TheHoldCommon.OperationData.EPlayerAdminRank ePlayerAdminRank = default(TheHoldCommon.OperationData.EPlayerAdminRank);
		int num = reader.ReadInt32();
		if (num == (int)(TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_Normal))
		{
			ePlayerAdminRank = TheHoldCommon.OperationData.EPlayerAdminRank.EPAR_Normal;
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
			// Reports the unmatched number together with the rank enum type.
			reader.ThrowEnumException(typeof(TheHoldCommon.OperationData.EPlayerAdminRank), num);
		}
		return ePlayerAdminRank;
	}
	/// <summary>
	/// Writes ENotLoginReason as field 1 with varint encoding. ENL_Ok is written the same way as
	/// the failure reasons, so success travels in this field too. Only the listed members are
	/// accepted; any other number throws.
	/// </summary>
	private static void Write(TheHoldCommon.OperationData.ENotLoginReason value, ProtoBuf.ProtoWriter writer)
	{
		// Written before the value is checked. A rejected reason leaves this header in the output.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_Ok)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_Ok), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_LogginError)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_LogginError), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_Synching)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_Synching), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_Maintenance)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_Maintenance), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_MarkAsChanged)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_MarkAsChanged), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_ServerStateError)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_ServerStateError), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_DataGetProcessError)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_DataGetProcessError), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_NeedUpdateVersion)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_NeedUpdateVersion), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_WrongSubsystemStep)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_WrongSubsystemStep), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginNoIDSetting)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginNoIDSetting), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginNoParameter)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginNoParameter), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginIDParameterDifference)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginIDParameterDifference), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginError)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginError), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginIDMissMatch)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginIDMissMatch), writer);
		}
		else if (value == TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginVerificationError)
		{
			ProtoBuf.ProtoWriter.WriteInt32((int)(TheHoldCommon.OperationData.ENotLoginReason.ENL_FirstLogginVerificationError), writer);
		}
		else
		{
			// Reached for any number outside the listed reasons, such as an integer cast to
			// ENotLoginReason.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
}
