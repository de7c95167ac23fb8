/*
 * Tests the fund model: CFund holds one named currency count, CFunds a list of them, CLoot
 * combines funds with equipment pairs, and FundsTable lists the known funds.
 * BattleResult.CalcGrabPlayerChest moves a share of a chest into a bag. The constructor calls
 * Tables.UseFundNames before each test so that CFund's name-to-id lookups work. Unknown names map
 * to id 0 and are either ignored or reported, depending on the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TheHoldCommon.PvP;
using TheHoldCommon.Support;
using Xunit;

public class FundsTests
{
    public FundsTests() { Tables.UseFundNames(); }

    /// <summary>
    /// Builds a table from (type, name) tuples. With no arguments, Data is an empty array, not
    /// null.
    /// </summary>
    static FundsTable Table(params (EFundTypes type, string name)[] rows) =>
        new FundsTable { Data = rows.Select(r => new FundDef { FundType = r.type, FundName = r.name }).ToArray() };

    static FundsTable FullTable() => Table((EFundTypes.GameFund, "gold"), (EFundTypes.RealFund, "crystal"),
        (EFundTypes.Experience, "exp"), (EFundTypes.Level, "level"));

    [Fact]
    public void FundParsesLooksUpItsNameAndRoundTripsThroughJson()
    {
        // Names match regardless of case, and ToString ends each fund with a semicolon. Both
        // ToJson output and the quoted form parse back to an equal fund.
        var gold = new CFund("gold:5");
        Assert.True(gold.Id > 0);
        Assert.Equal(gold.Id, CFund.ParseId("GOLD"));
        Assert.Equal("gold", gold.Name);
        Assert.Equal("gold:5;", gold.ToString());
        Assert.Equal(gold, CFund.ParseFund(gold.ToJson()));
        Assert.Equal(gold, CFund.ParseFund("\"gold\": 5", new List<string>()));

        // Unknown names give id 0, and a fund with id 0 has an empty name.
        Assert.Equal(0, CFund.ParseId("silver"));
        Assert.False(CFund.Contain("silver"));
        Assert.Equal(string.Empty, new CFund((ushort)0, 3).Name);
    }

    [Fact]
    public void FundsChangeCopyAndDropZeros()
    {
        var funds = new CFunds();
        // Change adds to an existing fund regardless of case, keeps a zero entry for crystal and
        // ignores the unknown silver. That leaves 8 gold and two entries.
        funds.Change("gold", 5);
        funds.Change("GOLD", 3);
        funds.Change("crystal", 0);
        funds.Change("silver", 4);
        Assert.Equal(8, funds.GetCount("gold"));
        Assert.Equal(0, funds.GetCount("exp"));
        Assert.Equal(2, funds.Funds.Count);

        // The copy constructor copies each fund, so changes to the copy leave the original at 8. A
        // raw id-0 entry is not matched by an unknown name in GetCount.
        var copy = new CFunds(funds);
        copy.Change("gold", 1);
        copy.Funds.Add(new CFund((ushort)0, 4));
        Assert.Equal(0, copy.GetCount("bronze"));
        Assert.Equal(8, funds.GetCount("gold"));

        // RemoveZeroFunds drops the zero crystal entry.
        funds.RemoveZeroFunds();
        Assert.Equal("gold:8;", funds.ToString());
    }

    [Fact]
    public void LootSharesGivenFundsCopiesDeepAndDropsZeros()
    {
        var funds = new CFunds();
        // CLoot(CFunds) keeps the given instance, so a later change to funds shows through loot.
        // CLoot(CLoot) copies deeply.
        var loot = new CLoot(funds);
        funds.Change("gold", 4);
        Assert.Equal(4, loot.Funds.GetCount("gold"));

        loot.Funds.Change("crystal", 0);
        loot.Equips.Pairs.Add(new CNameCountPair<int>("Sword", 0));
        loot.Equips.Pairs.Add(new CNameCountPair<int>("Shield", 2));
        var copy = new CLoot(loot);
        copy.Funds.Change("gold", 1);
        copy.Equips.Pairs[1].Count = 9;
        Assert.Equal(4, loot.Funds.GetCount("gold"));
        Assert.Equal(2, loot.Equips.Pairs[1].Count);

        // RemoveZeroFunds on loot also drops the zero-count Sword pair.
        loot.RemoveZeroFunds();
        Assert.Equal("funds gold:4;; equips Shield:2;; ", loot.ToString());
    }

    [Fact]
    public void GrabPlayerChestTakesTheTableShareOfTheGameFund()
    {
        // Only the chest's GameFund currency is taken. Share rows are keyed by level and penalty
        // rows by the level gap.
        var share = new[] { new IntPair { Key = 1, Value = 10 }, new IntPair { Key = 7, Value = 40 } };
        var penalty = new[] { new IntPair { Key = 1, Value = 80 }, new IntPair { Key = 3, Value = 20 } };
        var chest = new CFunds();
        chest.Change("gold", 1000);
        chest.Change("crystal", 1000);

        // Defender level 4 gives 25 %; a lower attacker pays no penalty, and the bag keeps what it had.
        var bag = new CFunds();
        bag.Change("gold", 1);
        BattleResult.CalcGrabPlayerChest(3, 4, chest, bag, share, penalty, FullTable());
        // 25 % of 1000 is 250, which is added to the bag's 1 to give 251. Crystal is a RealFund
        // and is left alone.
        Assert.Equal(251, bag.GetCount("gold"));
        Assert.Equal(0, bag.GetCount("crystal"));

        // Two levels higher: the penalty row gives 50, halving the share.
        bag = new CFunds();
        BattleResult.CalcGrabPlayerChest(6, 4, chest, bag, share, penalty, FullTable());
        // A 25 % share halved to 12.5 % gives 125 of 1000.
        Assert.Equal(125, bag.GetCount("gold"));

        // Not exactly one game currency: nothing is taken.
        var twoGames = FullTable();
        twoGames.Data = twoGames.Data.Append(new FundDef { FundType = EFundTypes.GameFund, FundName = "crystal" }).ToArray();
        BattleResult.CalcGrabPlayerChest(3, 4, chest, bag = new CFunds(), share, penalty, twoGames);
        Assert.Empty(bag.Funds);

        // A share that truncates to 0 adds nothing.
        var small = new CFunds();
        small.Change("gold", 3);
        // 25 % of 3 is 0.75, which truncates to 0, so no zero entry is written.
        BattleResult.CalcGrabPlayerChest(3, 4, small, bag, share, penalty, FullTable());
        Assert.Empty(bag.Funds);
    }

    [Fact]
    public void FundsTableNeedsEachMainTypeOnce()
    {
        // Extra types such as EFT_Kongs may repeat. GameFund, RealFund, Experience and Level must
        // each appear exactly once.
        var table = FullTable();
        table.Data = table.Data.Concat(new[] { new FundDef { FundType = EFundTypes.EFT_Kongs, FundName = "k1" },
            new FundDef { FundType = EFundTypes.EFT_Kongs, FundName = "k2" } }).ToArray();
        string err = "";
        Assert.True(table.CheckValid(ref err));
        Assert.Equal("", err);
        Assert.Equal(new[] { "k1", "k2" }, table.GetFundNames(EFundTypes.EFT_Kongs));
        Assert.Empty(table.GetFundNames(EFundTypes.EFT_Vouchers));
        Assert.Equal(6, table.GetFundNames().Length);
        Assert.Equal("exp", table.GetFirstName(EFundTypes.Experience));
        Assert.Equal("", table.GetFirstName(EFundTypes.EFT_Embers));

        err = "prev;";
        // CheckValid appends one error per bad main type after the existing text. A duplicate
        // RealFund and a missing Level get the same count-must-be-1 code.
        var bad = Table((EFundTypes.GameFund, "gold"), (EFundTypes.RealFund, "crystal"), (EFundTypes.RealFund, "c2"), (EFundTypes.Experience, "exp"));
        Assert.False(bad.CheckValid(ref err));
        Assert.Equal("prev;type_count_mustbe_1:RealFund;type_count_mustbe_1:Level;", err);

        err = "prev;";
        // An empty fund name replaces the whole error text with fundname_empty. Null and empty
        // Data give data_null and data_empty.
        Assert.False(Table((EFundTypes.GameFund, "")).CheckValid(ref err));
        Assert.Equal("fundname_empty", err);
        err = "";
        Assert.False(new FundsTable().CheckValid(ref err));
        Assert.Equal("data_null", err);
        err = "";
        Assert.False(Table().CheckValid(ref err));
        Assert.Equal("data_empty", err);
    }

    /// <summary>
    /// In Round mode, 2.5 rounds up to 3 and -2.7 to -3. AlwaysDown takes 2.5 to 2. AlwaysUp takes
    /// 2.4 to 3 but leaves 10 × 0.205 at 2.
    /// </summary>
    [Theory]
    [InlineData(10, 0.25f, CFund.EMultiplyRound.Round, 3)]
    [InlineData(10, 0.24f, CFund.EMultiplyRound.Round, 2)]
    [InlineData(-9, 0.3f, CFund.EMultiplyRound.Round, -3)]
    [InlineData(10, 0.25f, CFund.EMultiplyRound.AlwaysDown, 2)]
    [InlineData(10, 0.24f, CFund.EMultiplyRound.AlwaysUp, 3)]
    [InlineData(10, 0.205f, CFund.EMultiplyRound.AlwaysUp, 2)]
    public void MultiplyRoundsByMode(int count, float k, CFund.EMultiplyRound mode, int expected)
    {
        var fund = new CFund((ushort)1, count);
        fund.Multiply(k, mode);
        Assert.Equal(expected, fund.Count);
    }

    [Fact]
    public void ParseFundReportsEachErrorCode()
    {
        var errors = new List<string>();
        // With an error list, each failure returns null and adds one code: missing colon, unknown
        // name or non-integer count. A null list still returns null.
        Assert.Null(CFund.ParseFund("gold", errors));
        Assert.Null(CFund.ParseFund("silver:5", errors));
        Assert.Null(CFund.ParseFund("gold:x", errors));
        Assert.Null(CFund.ParseFund("gold:x", null));
        Assert.Equal(new[] { "fund_elem_hasnt_pattern(fund:count):gold", "fund_name_unknown:silver", "fund_count_not_int:x" }, errors);

        // Without a list, three parts return null, but a non-integer count throws FormatException.
        Assert.Null(CFund.ParseFund("a:1:2"));
        Assert.Throws<FormatException>(() => CFund.ParseFund("gold:x"));
    }
}
