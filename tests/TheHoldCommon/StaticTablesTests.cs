/*
 * Checks the static description tables against hand-built data. Each test builds a table in
 * memory, reads rows from it, then breaks one field at a time and asserts the exact code
 * CheckValid leaves in the shared _err. Several rules often stay broken while the next one is set,
 * so the order of the asserted codes also fixes which rule each CheckValid reports first. The
 * Tables factories return fresh instances, so a test may change them freely. Battle, League,
 * Recipe and Chest are small builders that keep each case to one line.
 */
using System;
using TheHoldCommon.Achievments;
using TheHoldCommon.Alchemy;
using TheHoldCommon.Catacombs;
using TheHoldCommon.Monsters;
using TheHoldCommon.OperationData;
using TheHoldCommon.PlayerChest;
using TheHoldCommon.PlayerStats;
using TheHoldCommon.PvP;
using TheHoldCommon.Quests;
using TheHoldCommon.Rooms;
using TheHoldCommon.ShopData;
using TheHoldCommon.Support;
using Xunit;

public class StaticTablesTests
{
    /// <summary>
    /// Receives the error code from every CheckValid(ref) call; the tests share it through Refused.
    /// </summary>
    string _err = "";

    /// <summary>
    /// Asserts that a check fails and leaves exactly the given code. Clearing _err first stops a
    /// code left over from an earlier call from making the equality pass.
    /// </summary>
    void Refused(Func<bool> check, string code)
    {
        _err = "";
        Assert.False(check());
        Assert.Equal(code, _err);
    }

    [Fact]
    public void StatTableTakesTheFirstRowAtOrAboveTheLevelElseTheLast()
    {
        var stats = Tables.Stats();
        // Rows exist for level 1 and level 5. Level 1 hits its own row, and level 3 takes the
        // level 5 row, the first at or above it. Level 9 is past every row and falls back to the
        // last one.
        Assert.Equal(100, stats.GetUpgradeValue(1).Health);
        Assert.Equal(200, stats.GetUpgradeValue(3).Health);
        Assert.Equal(200, stats.GetUpgradeValue(9).Health);
        // A descriptor with no rows yields null rather than throwing.
        Assert.Null(new PlayerStatsDescr().GetUpgradeValue(1));
        // Speed has no HitParams row, so both its stamina cost and its strength factor come back
        // as 0.
        Assert.Equal((10, 0), (stats.GetStaminaUsing(EHitName.Hit), stats.GetStaminaUsing(EHitName.Speed)));
        Assert.Equal((1.5f, 0f), (stats.GetStrengthKoef(EHitName.Hit), stats.GetStrengthKoef(EHitName.Speed)));
        Assert.True(stats.CheckValid(ref _err));
    }

    [Fact]
    public void StatTableCheckReportsTheFirstBrokenRule()
    {
        var s = Tables.Stats();
        // Two rules are broken at once and the hit row's error wins, so hit rows are checked
        // before upgrade rows.
        s.Hits[1].StaminaUsing = -1;
        s.Upgrades[1].Level = 51;
        Refused(() => s.CheckValid(ref _err), "StaminaUsing_negative:-1");
        s.Hits[1].StaminaUsing = 0;
        // The level limit is 50: 51 is refused here, and the monster test accepts 50.
        Refused(() => s.CheckValid(ref _err), "uplevel_too_much:51");
        s.Upgrades[1].Level = -1;
        Refused(() => s.CheckValid(ref _err), "uplevel_negative:-1");
        s.Upgrades[1].Level = 5;
        // EnergyPvPCost stays 0 for the rest of the test, so every later code is reported ahead of
        // this still-broken row.
        s.Upgrades[1].Value.EnergyPvPCost = 0;
        Refused(() => s.CheckValid(ref _err), "energypvpcost_not_positive level(5)");
        s.Hits = new HitParams[0];
        // Hits_empty wins over the zero PvP cost, so the emptiness of Hits is checked before the
        // upgrade rows.
        Refused(() => s.CheckValid(ref _err), "Hits_empty");
        s.Hits = null;
        Refused(() => s.CheckValid(ref _err), "Hits_null");
        s.Upgrades = new PlayerStatLevelValue[0];
        // Hits is still null, yet the upgrades error wins, so the Upgrades array is checked before
        // the Hits array.
        Refused(() => s.CheckValid(ref _err), "upgardes_empty");
        s.Upgrades = null;
        Refused(() => s.CheckValid(ref _err), "upgardes_null");
    }

    /// <summary>
    /// Builds a result with both ratings at 1000 and a fixed start, and seconds sets the battle
    /// length. The constructor takes the quest-done flag before the quest-present flag, the reverse
    /// of this helper's parameter order.
    /// </summary>
    static BattleResult Battle(bool robbed, bool killAll, int seconds, EBattleType type = EBattleType.PvP, bool questPresent = false, bool questDone = false) =>
        new BattleResult(1000, 1000, null, robbed, killAll, Tables.T0, Tables.T0.AddSeconds(seconds), type, questDone, questPresent);

    [Fact]
    public void BattleResultCountsStarsDecidesTheWinAndMovesRatingZeroSum()
    {
        var win = Battle(true, false, 120);
        // Robbing without killing everyone in 120 s gives two stars. Taking nothing in 181 s gives
        // none, and robbing plus killing all within 180 s gives three.
        Assert.Equal(2, win.GetStarCount());
        Assert.True(win.IsAttakerWin());
        // The attacker's gain equals the defender's loss, so rating moves are zero-sum; the losing
        // case below mirrors this.
        Assert.Equal(19.682014, win.GetAttackerChangeRate(), 5);
        Assert.Equal(-19.682014, win.GetDefenderChangeRate(), 5);

        var lose = Battle(false, false, 181);
        Assert.Equal(0, lose.GetStarCount());
        Assert.False(lose.IsAttakerWin());
        Assert.Equal(-19.491142, lose.GetAttackerChangeRate(), 5);
        Assert.Equal(19.491142, lose.GetDefenderChangeRate(), 5);
        // Beating an equal opponent pays more than beating one rated 200 lower, so the gain
        // shrinks as the attacker's rating rises above the defender's.
        Assert.True(BattleResult.CalcNewRateForAttackerWin(1200, 1000, 3) < BattleResult.CalcNewRateForAttackerWin(1000, 1000, 3));

        Assert.Equal(3, Battle(true, true, 180).GetStarCount());
        // A quest decides the outcome. Present but not done means a loss even with three stars;
        // done means a win with no stars.
        Assert.False(Battle(true, true, 10, questPresent: true).IsAttakerWin());
        Assert.True(Battle(false, false, 500, questPresent: true, questDone: true).IsAttakerWin());
        var pve = Battle(true, true, 10, EBattleType.PvE);
        // PvE battles move no rating at all.
        Assert.Equal((0f, 0f, true), (pve.GetAttackerChangeRate(), pve.GetDefenderChangeRate(), pve.IsBattleInPvE()));
    }

    static CLeagueDescr League(string name, int size, int up) => new CLeagueDescr { Name = name, Size = size, UpCount = up };

    [Fact]
    public void LeaderboardFindsLeaguesAndChecksPromotionSizes()
    {
        var board = new CLeaderboardDescr { Leagues = new[] { League("Bronze", 10, 3), League("Silver", 5, 1), League("Gold", 2, 0) } };
        // Name lookup ignores case and returns null for an unknown name. Index lookup clamps, so
        // -1 gives the first league and 7 the last.
        Assert.Equal("Silver", board.GetLeagueDescr("SILVER").Name);
        Assert.Null(board.GetLeagueDescr("Iron"));
        Assert.Equal(("Bronze", "Gold"), (board.GetLeagueDescr(-1).Name, board.GetLeagueDescr(7).Name));
        // Bronze promotes 3 into Silver of size 5, and Silver promotes 1 into Gold of size 2, so
        // each UpCount is below the next league's size.
        Assert.True(board.CheckValid(ref _err));

        // 5 equals Silver's size and is refused, so UpCount must be strictly less than the next
        // size.
        board.Leagues[0].UpCount = 5;
        Refused(() => board.CheckValid(ref _err), "league_upcount_must_be_less_next_league_size:Bronze");
        // Bronze stays broken, yet the empty name is reported, so every name is checked before any
        // promotion size. The code carries the empty name after "map: ".
        board.Leagues[2].Name = "";
        Refused(() => board.CheckValid(ref _err), "name_empty map: ");
        // Earlier breaks stay in place, so the codes show the check order: leagues array, then
        // MaxOfflineDays, then PeriodHours, then names, then UpCount. Both numbers pass at their
        // defaults, since the first check succeeded.
        board.PeriodHours = 0;
        Refused(() => board.CheckValid(ref _err), "DayPeriod_must_be_more_0");
        board.MaxOfflineDays = 0;
        Refused(() => board.CheckValid(ref _err), "MaxOfflineDays_must_be_more_0");
        board.Leagues = new CLeagueDescr[0];
        Refused(() => board.CheckValid(ref _err), "leagues_empty");
        board.Leagues = null;
        Refused(() => board.CheckValid(ref _err), "leagues_null");
    }

    [Fact]
    public void AchievementsCountCompletedAndRewardedMilestones()
    {
        var data = new CAchievData();
        // The complete count reads as the argument plus one: 1 gives 2 here, and 2 gives 3 below.
        data.SetCompleteCount(EAchievType.RoomOpen, 1);
        Assert.Equal((2, 0), (data.GetCompleteCount(EAchievType.RoomOpen), data.GetRewardCount(EAchievType.RoomOpen)));
        // SetRewardCount copies the complete count at that moment, 2. That is why the reward count
        // stays 2 after completion moves to 3.
        data.SetRewardCount(EAchievType.RoomOpen);
        data.SetCompleteCount(EAchievType.RoomOpen, 2);
        Assert.Equal((3, 2), (data.GetCompleteCount(EAchievType.RoomOpen), data.GetRewardCount(EAchievType.RoomOpen)));
        // Rewarding a type that has no state adds no entry, so States still holds only the
        // RoomOpen entry.
        data.SetRewardCount(EAchievType.TrapSet);
        Assert.Equal((0, 0, 1), (data.GetCompleteCount(EAchievType.TrapSet), data.GetRewardCount(EAchievType.TrapSet), data.States.Count));

        var step = new CAchievStep { Count = 5, RewardGold = 10 };
        var descrs = new CAchievDescrs { Achievs = new[] { new CAchievDescr { AchievType = EAchievType.RoomOpen, Steps = new[] { step } },
            new CAchievDescr(EAchievType.GoldSteal) { Steps = new[] { step, step, step } } } };
        Assert.Equal(3, descrs.GetDescr(EAchievType.GoldSteal).Steps.Length);
        Assert.True(descrs.CheckValid(ref _err));
        // Achievements are checked in array order, and each failure names the type after "Item: ".
        descrs.Achievs[1].Steps = new[] { step, new CAchievStep { Count = 1, RewardCrystal = -1 } };
        Refused(() => descrs.CheckValid(ref _err), "RewardCrystal_must_not_be_negative Item: GoldSteal");
        // RoomOpen now fails first even though GoldSteal is still broken, because it comes earlier
        // in the array.
        descrs.Achievs[0].Steps = null;
        Refused(() => descrs.CheckValid(ref _err), "Steps_not_found Item: RoomOpen");
        // step is one object shared by both descriptors, so this change reaches them too; here
        // CheckValid runs on the step itself.
        step.Count = 0;
        Refused(() => step.CheckValid(ref _err), "Count_must_be_positive");
        descrs.Achievs = new CAchievDescr[0];
        Refused(() => descrs.CheckValid(ref _err), "Achievs_empty");
    }

    static AlchemyRecipe Recipe(string result, string mod1, string mod2) =>
        new AlchemyRecipe { Result = result, Price = 1, Income = new AlchemyIncome { Body = "water", Mod1 = mod1, Mod2 = mod2 } };

    [Fact]
    public void AlchemyMatchesModifiersInEitherOrder()
    {
        // broth has a null second modifier and brine uses salt twice, which covers the missing and
        // the duplicate modifier cases.
        var data = new AlchemyClientStaticData { Recipes = new[] { Recipe("tea", "leaf", "sugar"), Recipe("broth", "salt", null), Recipe("brine", "salt", "salt") } };
        // Modifiers match in either order. The body must match and each modifier must be used, so
        // leaf with leaf does not make tea.
        Assert.Equal("tea", data.FindRecipe("water", "sugar", "leaf").Result);
        Assert.Equal("tea", data.FindRecipe("water", "leaf", "sugar").Result);
        Assert.Null(data.FindRecipe("milk", "leaf", "sugar"));
        Assert.Null(data.FindRecipe("water", "leaf", "leaf"));
        // An empty string and a null modifier count as the same missing modifier, so "" with salt
        // finds broth.
        Assert.Equal("broth", data.FindRecipe("water", "", "salt").Result);
        Assert.Equal("brine", data.FindRecipe("water", "salt", "salt").Result);
        // brine wants salt twice, so a null in place of one salt is refused.
        Assert.False(data.Recipes[2].IsAppropriate("water", null, "salt"));
        // salt with pepper matches neither broth nor brine.
        Assert.Null(data.FindRecipe("water", "salt", "pepper"));
        Assert.True(data.CheckValid(ref _err));
        // Recipes are checked in array order. After tea's Mod1 is emptied below, tea's error
        // replaces broth's, though broth's zero price remains.
        data.Recipes[1].Price = 0;
        Refused(() => data.CheckValid(ref _err), "price_non_positive Recipe: broth");
        data.Recipes[0].Income.Mod1 = "";
        Refused(() => data.CheckValid(ref _err), "mod1_empty Recipe: tea");
    }

    static PlayerChestUpgradeDescr Chest(byte level, int capacity) =>
        new PlayerChestUpgradeDescr { Level = level, Value = new PlayerChestUpgradeValue { Capacity = capacity } };

    [Fact]
    public void PlayerChestTableGivesExactRowsTheLastPastTheEndAndNullInAGap()
    {
        // Rows exist for levels 1, 2 and 4, with none for 3.
        var chest = new PlayerChestDescr { Upgrades = new[] { Chest(1, 10), Chest(2, 20), Chest(4, 40) } };
        // An exact level returns its row, and a level past the last row returns the last row. A
        // level inside the gap returns null, since this table never rounds up to the next row as
        // the stat table does.
        Assert.Equal(20, chest.GetUpgradeValue(2).Capacity);
        Assert.Equal(40, chest.GetUpgradeValue(9).Capacity);
        Assert.Null(chest.GetUpgradeValue(3));
        Assert.Null(new PlayerChestDescr().GetUpgradeValue(1));
        Assert.True(chest.CheckValid(ref _err));
        chest.Upgrades[1].Value.Capacity = 0;
        // The code carries the level of the faulty row.
        Refused(() => chest.CheckValid(ref _err), "capacity_negative_or_zero level(2)");
        // Row 2's zero capacity is still reported because rows are checked in order. The third
        // row's level shows only once row 2 is fixed.
        chest.Upgrades[2].Level = 51;
        Refused(() => chest.CheckValid(ref _err), "capacity_negative_or_zero level(2)");
        chest.Upgrades[1].Value.Capacity = 1;
        Refused(() => chest.CheckValid(ref _err), "uplevel_too_much:51");
    }

    [Fact]
    public void CatacombNeedsANameRoomsAndAnOpenRoom()
    {
        // Rooms 7 and 9 both start open, and GetInitRoomId returns the first such room.
        var rooms = new[] { new RoomDescr { Id = 3 }, new RoomDescr { Id = 7, InitOpen = true }, new RoomDescr { Id = 9, InitOpen = true } };
        var cat = new CatacombDescr { Name = "crypt", Rooms = rooms };
        Assert.True(cat.CheckValid(ref _err));
        Assert.Equal(7, cat.GetInitRoomId());
        rooms[1].InitOpen = rooms[2].InitOpen = false;
        // With no open room the result is 255, and the check refuses the catacomb.
        Assert.Equal(255, cat.GetInitRoomId());
        // The breaks that follow show the order: open room, then rooms present, then name, each
        // reported over the one before.
        Refused(() => cat.CheckValid(ref _err), "open_catacomb_rooms_not_present");
        cat.Rooms = new RoomDescr[0];
        Refused(() => cat.CheckValid(ref _err), "catacomb_rooms_not_present");
        cat.Name = null;
        Refused(() => cat.CheckValid(ref _err), "catacomb_name_not_present");

        var room = new RoomDescr { DefendersDescr = new[] { new RoomDefenderDescr { Defender = "Orc", DefenderType = EDefenderType.Monster } } };
        // Defender names compare with case, and the defender type must match too. A room without
        // defenders never matches.
        Assert.True(room.IsDefender("Orc", EDefenderType.Monster));
        Assert.False(room.IsDefender("orc", EDefenderType.Monster));
        Assert.False(room.IsDefender("Orc", EDefenderType.Trap));
        Assert.False(new RoomDescr().IsDefender("Orc", EDefenderType.Monster));
    }

    [Fact]
    public void DropAndMonsterRowsAreCheckedAndMonstersMove()
    {
        // Starts from a drop that passes every rule and applies one change, so each refusal below
        // tests a single rule.
        DropItem Drop(Action<DropItem> change)
        {
            // Chance 100 is accepted and 101 is refused; min and max may be equal.
            var d = new DropItem { Name = "bone", ShopType = EShopItemType.Avatars, ChanceValue = 100, MinCount = 2, MaxCount = 2 };
            change(d);
            return d;
        }
        Assert.True(Drop(d => { }).CheckValid(ref _err));
        Refused(() => Drop(d => d.Name = "").CheckValid(ref _err), "name_empty");
        Refused(() => Drop(d => d.ShopType = EShopItemType.Last).CheckValid(ref _err), "type_undefined");
        Refused(() => Drop(d => d.ChanceValue = 101).CheckValid(ref _err), "ChanceValue_too_much");
        Refused(() => Drop(d => d.MinCount = -1).CheckValid(ref _err), "MinCount_must_be_positive");
        Refused(() => Drop(d => d.MaxCount = -1).CheckValid(ref _err), "MaxCount_must_be_positive");
        // Min 2 above max 1 breaks the order rule, while both counts are still non-negative.
        Refused(() => Drop(d => d.MaxCount = 1).CheckValid(ref _err), "MinCount_cant_greate_MaxCount");

        // Level 50 is the highest accepted level.
        var m = new MonsterUpgradeDescr { Level = 50, Health = 1 };
        Assert.True(m.CheckValid(ref _err));
        m.Level = 51;
        Refused(() => m.CheckValid(ref _err), "uplevel_too_much:51");
        // Each new break is reported over the ones set before it, so the check order is health,
        // strength, constitution, then level.
        m.Constitution = -1;
        Refused(() => m.CheckValid(ref _err), "Constitution_nonpositive");
        m.Strength = -1;
        Refused(() => m.CheckValid(ref _err), "Strength_nonpositive");
        m.Health = 0;
        Refused(() => m.CheckValid(ref _err), "Health_nonpositive");

        var monster = new CreateMonsterInfo { Id = 5, RoomCell = new RoomCellCoord { RoomId = 1, RoomCellIndex = 2 } };
        // Moving copies the room and cell from the position data but keeps the monster's own Id,
        // 5, not 99.
        monster.ChangePosData(new ChangePosData { Id = 99, RoomCell = new RoomCellCoord { RoomId = 4, RoomCellIndex = 8 } });
        Assert.Equal((4, 8, 5L), (monster.RoomId, monster.RoomCell.RoomCellIndex, monster.Id));
    }

    [Fact]
    public void QuestsAreFoundByExactNameAndCountConditions()
    {
        var quests = new CQuestDescrs { Quests = new[] { new CQuestDescr { Name = "q1" }, new CQuestDescr { Name = "q2" } } };
        // GetDescr returns the stored object and compares names with case.
        Assert.Same(quests.Quests[1], quests.GetDescr("q2"));
        Assert.Null(quests.GetDescr("Q2"));
        Assert.True(quests.CheckValid(ref _err));
        quests.Quests[1].Name = "";
        // The code carries the empty name after "Quest: ".
        Refused(() => quests.CheckValid(ref _err), "name_empty Quest: ");
        quests.Quests = new CQuestDescr[0];
        Refused(() => quests.CheckValid(ref _err), "Quests_empty");
        quests.Quests = null;
        Refused(() => quests.CheckValid(ref _err), "Quests_null");

        var state = new CQuestState { ConditionStates = new[] { new CConditionState { Id = "c1", Counter = 2 }, new CConditionState { Id = "c2", Counter = 5 } } };
        // The counter is looked up by condition Id.
        Assert.Equal(5, state.GetConditionCount("c2"));
    }
}
