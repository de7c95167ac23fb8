/*
 * Exercises the support helpers: login request checks, the access-denied text format, localization
 * fallback, spreadsheet rows, GZip, IP packing, player-name rules and percent values. Each test
 * works on its own objects. Only _err is shared, as the output of the checks that take a ref
 * string.
 */
using System;
using System.Linq;
using TheHoldCommon.GoogleSpreadsheets;
using TheHoldCommon.Localizations;
using TheHoldCommon.OperationData;
using TheHoldCommon.Support;
using Xunit;

public class SupportTests
{
    string _err = "";

    [Fact]
    public void LoginRequestsNeedADeviceIdOrAKey()
    {
        var req = new ReqLoginData();
        // A request without UnityDeviceID fails both IsValid overloads: the string one sets a
        // code, and the enum one sets LoginEmpty.
        Assert.False(req.IsValid(ref _err));
        Assert.Equal("UnityDeviceID_empty", _err);
        var reason = ENotLoginReason.Ok;
        Assert.False(req.IsValid(ref reason));
        Assert.Equal(ENotLoginReason.LoginEmpty, reason);
        req.UnityDeviceID = "dev";
        reason = ENotLoginReason.Ok;
        // Once the device id is set, both overloads pass and the reason stays Ok.
        Assert.True(req.IsValid(ref reason) && req.IsValid(ref _err));
        Assert.Equal(ENotLoginReason.Ok, reason);

        // ReqLoginData2 needs at least one key; an empty Keys array gives login_empty.
        var req2 = new ReqLoginData2 { Keys = new CLoginKey[0] };
        _err = "";
        Assert.False(req2.IsValid(ref _err));
        Assert.Equal("login_empty", _err);
        req2.Keys = new[] { new CLoginKey { Key = "k" } };
        Assert.True(req2.IsValid(ref _err));
    }

    [Fact]
    public void AccessDeniedInfoParsesWhatItPrints()
    {
        var info = new CAccessDeniedInfo();
        // The text is the time as year-month-day hour:minute, then "@", then the reason. ToString
        // writes the same form back.
        Assert.True(info.Parse("2024-05-01 13:30@spam"));
        Assert.Equal((new DateTime(2024, 5, 1, 13, 30, 0), "spam"), (info.BeforeTime, info.Reason));
        Assert.Equal("2024-05-01 13:30@spam", info.ToString());

        // Parsing a time with no "@" keeps the earlier reason, so spam is still printed.
        Assert.True(info.Parse("2025-01-02 03:04"));
        Assert.Equal("2025-01-02 03:04@spam", info.ToString());
        // Built from a time alone, the info has no reason and prints no "@".
        Assert.Equal("2025-01-02 03:04", new CAccessDeniedInfo(info.BeforeTime).ToString());
        // Empty text and an empty time before "@" return false. Text that cannot be read as a time
        // throws FormatException instead.
        Assert.False(info.Parse(""));
        Assert.False(info.Parse("@@"));
        Assert.Throws<FormatException>(() => info.Parse("soon@spam"));
    }

    [Fact]
    public void LocalizationPicksRussianElseEnglishTrimmed()
    {
        var rec = new LanguagesRecord { Id = "hi", Rus = " Привет ", Eng = "Hello\n", Fr = "Salut" };
        // Russian text comes back trimmed. Any other language, French included, falls back to the
        // trimmed English text, so Fr is not returned.
        Assert.Equal("Привет", rec.GetLocalization(Languages.Russian));
        Assert.Equal("Hello", rec.GetLocalization(Languages.English));
        Assert.Equal("Hello", rec.GetLocalization(Languages.French));
        // The second record has no Id, which the collection check reports as Id_empty.
        var records = new LanguagesRecords { Records = new[] { rec, new LanguagesRecord() } };
        Assert.False(records.CheckValid(ref _err));
        Assert.Equal("Id_empty", _err);
    }

    [Fact]
    public void SpreadsheetRowsReadByIndexAndKey()
    {
        var sheet = new GoogleSpreadsheet("id", "page");
        var row = sheet.CreateNewRow("r1");
        // Row names may repeat. Both r1 rows are kept in creation order, and CreateNewRow returns
        // the row it added.
        sheet.CreateNewRow("r1");
        row.AddElement("k1", "v1");
        row.AddElement("k2", "v2");
        // A repeated key adds another element, and key lookup returns the first one, v1. Index 1
        // is the second element. Index 3 and an unknown key both give an empty string rather than
        // throwing.
        row.AddElement("k1", "v3");
        Assert.Equal(new[] { "r1", "r1" }, sheet.Rows.Select(r => r.Name));
        Assert.Same(row, sheet.Rows[0]);
        Assert.Equal(("v2", "", "v1", ""), (row[1], row[3], row["k1"], row["zz"]));
    }

    [Fact]
    public void GZipRoundTripsAndPassesNullThrough()
    {
        // 10000 bytes in a repeating pattern, so compression has something to shrink.
        var raw = Enumerable.Range(0, 10000).Select(i => (byte)(i * 7 % 251)).ToArray();
        var packed = GZip.Compress(raw);
        // 0x1F 0x8B is the gzip header, so Compress writes the gzip format. A null input passes
        // through both ways.
        Assert.Equal(new byte[] { 0x1F, 0x8B }, packed.Take(2));
        Assert.Equal(raw, GZip.Decompress(packed));
        Assert.Null(GZip.Compress(null));
        Assert.Null(GZip.Decompress(null));
    }

    [Fact]
    public void IpConvertsToAnIntAndBack()
    {
        Assert.Equal(-1062731510, IpToInt.ToInt("192.168.1.10"));
        Assert.Equal("192.168.1.10", IpToInt.ToString(-1062731510));
        Assert.Equal(-1, IpToInt.ToInt("192.168.1"));
    }

    [Fact]
    public void PlayerNamesAreShortLettersOrDigits()
    {
        // Each refusal sets its own code: an empty name, a non-letter such as a space, and too
        // much length.
        Assert.False(CPlayerNameChecker.Check("", ref _err));
        Assert.Equal("empty_name", _err);
        Assert.False(CPlayerNameChecker.Check("bad name with spaces", ref _err));
        Assert.Equal("must_be_letters_or_digit", _err);
        // 17 characters is too long. The name below is 6 Cyrillic plus 10 Latin letters, 16 in
        // all, and passes, so the limit is 16 and letters are not limited to Latin.
        Assert.False(CPlayerNameChecker.Check(new string('a', 17), ref _err));
        Assert.Equal("too_much", _err);
        Assert.True(CPlayerNameChecker.Check("Рыцарь" + new string('a', 10), ref _err));
    }

    [Fact]
    public void PercentValueIsAShareOfTheBaseOrFlat()
    {
        // With Percent, the value is that share of the base: 15% of 200 is 30. Without it, the
        // value is returned as is.
        Assert.Equal(30, new CPercentValue { Value = 15, Percent = true }.GetValue(200));
        Assert.Equal(15, new CPercentValue { Value = 15 }.GetValue(200));
        // 25% of 10 is 2.5 and 15% of 10 is 1.5, and both give 2, so halves round to the even
        // integer.
        Assert.Equal(2, new CPercentValue { Value = 25, Percent = true }.GetValue(10));
        Assert.Equal(2, new CPercentValue { Value = 15, Percent = true }.GetValue(10));
    }
}
