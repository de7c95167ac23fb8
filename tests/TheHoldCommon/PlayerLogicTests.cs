/*
 * Tests CommonPlayerLogic as built from CPlayerLoadData, together with energy, stamina, PvE map
 * ids and catacomb attack gates. Time comes from _owner.Now and moves only through _owner.Pass, so
 * regeneration is deterministic. Energy saves collect in _owner.Saved and logged errors in
 * _owner.Errors. Costs per battle type come from the level row in _owner.Stats at _owner.Level,
 * and catacomb checks read _owner.DoneQuests before looking at energy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TheHoldCommon.Achievments;
using TheHoldCommon.Buffs;
using TheHoldCommon.Equipment;
using TheHoldCommon.OperationData;
using TheHoldCommon.PlayerStats;
using TheHoldCommon.PvE;
using TheHoldCommon.PvP;
using TheHoldCommon.Quests;
using TheHoldCommon.Support;
using Xunit;

public class PlayerLogicTests
{
    readonly TestOwner _owner = new TestOwner();

    /// <summary>
    /// Builds an energy container whose last spend lies secondsAgo before the fixed clock, so
    /// regenerated units depend only on that gap.
    /// </summary>
    EnergyContainer Energy(int value, double secondsAgo) =>
        new EnergyContainer { Value = value, Lastspenddate = _owner.Now.AddSeconds(-secondsAgo) };

    [Fact]
    public void LoadsPlayerDataSpendsEnergyAndTakesAHit()
    {
        // The load data turns the string dictionary into ClientStorage pairs. SetPlayerLoadData
        // takes id, rank, league, name and equipment from it, dropping the unknown Nope with one
        // error.
        var data = new CPlayerLoadData(42, EPlayerAdminRank.EPAR_Developer,
            new EquipmentState { Equipment = new[] { "Sword", "Nope" }, EquipInventory = new[] { "KHead" } },
            Energy(7, 150), 1000f, DateTime.MinValue, new CNamedDateTimes(), new CBattlePotions(), 2, "Hero",
            new Dictionary<string, string> { ["volume"] = "7" }, new CAchievData(), new CQuestStates(), null);
        var pair = Assert.Single(data.ClientStorage.Pairs);
        Assert.Equal(("volume", "7"), (pair.Key, pair.Value));

        var player = new CommonPlayerLogic(_owner, 0);
        player.SetPlayerLoadData(data);
        Assert.Equal("Hero[42]", player.ToString());
        Assert.Equal(EPlayerAdminRank.EPAR_Developer, player.AdminRank);
        Assert.Equal(2, player.LeagueIndex);
        Assert.Equal(new[] { "Sword" }, player.Equipments.GetEquipNames());
        Assert.Equal(new[] { "KHead" }, player.Equipments.GetEquipInvNames());
        Assert.Contains("Nope", Assert.Single(_owner.Errors));

        // 7 units spent 150 s ago read as 9. A PvP battle then costs 3 and saves once with the
        // value 6.
        Assert.Equal(9, player.GetEnergyValue());
        player.SpendEnergy(EBattleType.PvP);
        Assert.Equal(6, player.GetEnergyValue());
        Assert.Equal(6, Assert.Single(_owner.Saved).Value);

        string err = "";
        // A 50-point hit from a default source removes 30 of 100 HP, and the state carries the
        // player id 42.
        Assert.True(player.SetDamage(1, new SourceActor(), 50, false, ref err, out var state));
        Assert.Equal((30, 30, 70, false), (state.HpChange, state.HpDamage, state.CurrHp, state.IsDead));
        Assert.Equal(42, state.Subject.Id);
        Assert.Equal(70, player.GetHp());
    }

    [Fact]
    public void EnergyRefillsOneUnitPerRestoreTimeUpToMax()
    {
        var p = _owner.Player();
        var e = Energy(7, 150);
        // A container at 7 reads 9 after 150 s and the maximum of 10 after 181 s, so the 150 s
        // container needs 31 more seconds to reach 10.
        Assert.Equal(9, e.GetValue(p));
        Assert.Equal(10, Energy(7, 181).GetValue(p));
        Assert.Equal(31, e.GetSecondToEnergyValue(p, 10));
        Assert.Equal(-1, e.GetSecondToEnergyPercent(p, 0.5f));

        // Spend first adds the regenerated units (9 - 3 = 6) and resets the last spend time to
        // now. A withdraw larger than the value fails and leaves it unchanged, and overspending
        // clamps to 0.
        e.Spend(3, p);
        Assert.Equal((6, _owner.Now), (e.Value, e.Lastspenddate));
        Assert.False(e.TryToWithdrawEnergy(10, p));
        Assert.Equal(6, e.Value);
        e.Spend(20, p);
        Assert.Equal(0, e.Value);

        // RestoreEnergy takes either a fraction of the maximum or a plain value, never goes above
        // 10, and saves on each call.
        p.RestoreEnergy(new CEnergyBuyingRequestData { PercentOrValue = true, Value = 0.5f });
        Assert.Equal(6, p.GetEnergyValue());
        p.RestoreEnergy(new CEnergyBuyingRequestData { Value = 25 });
        Assert.Equal(10, p.GetEnergyValue());
        Assert.Equal(2, _owner.Saved.Count);
    }

    [Fact]
    public void EnergyCostComesFromTheLevelRowAndWithdrawSavesOnlyOnSuccess()
    {
        var p = _owner.Player();
        // At level 1, PvP costs 3, PvE costs 2 and Tutorial is free. Level 5 raises the PvP cost
        // to 4.
        Assert.Equal((3, 2, 0), (p.GetEnergyCost(EBattleType.PvP), p.GetEnergyCost(EBattleType.PvE), p.GetEnergyCost(EBattleType.Tutorial)));
        _owner.Level = 5;
        Assert.Equal(4, p.GetEnergyCost(EBattleType.PvP));
        _owner.Level = 1;

        // SetNewEnergy reports the difference from the previous value through change, here -1.
        p.SetNewEnergy(Energy(9, 0), out int change);
        Assert.Equal(-1, change);
        // Only the successful withdraw saves: 9 - 3 = 6. With 1 left, the PvP withdraw fails and
        // the value stays.
        Assert.True(p.TryToWithdrawEnergy(EBattleType.PvP));
        Assert.Equal(6, p.GetEnergyValue());
        p.SetNewEnergy(Energy(1, 0));
        Assert.False(p.TryToWithdrawEnergy(EBattleType.PvP));
        Assert.Equal(1, p.GetEnergyValue());
        Assert.Equal(6, Assert.Single(_owner.Saved).Value);

        // Without upgrade rows the cost is 0, and an error naming the level is logged.
        _owner.Stats.Upgrades = null;
        Assert.Equal(0, p.GetEnergyCost(EBattleType.PvP));
        Assert.Equal("PlayerStatValue == null for 1 pllvl!", Assert.Single(_owner.Errors));
    }

    [Fact]
    public void EnergyBuyingRequestChecksSignPercentAndMax()
    {
        string err = "";
        // A percent of exactly 1 and a value equal to the maximum both pass. Above 1, above the
        // maximum and negative values each fail with their own code.
        Assert.True(new CEnergyBuyingRequestData { PercentOrValue = true, Value = 1f }.Check(10, ref err));
        Assert.True(new CEnergyBuyingRequestData { Value = 10 }.Check(10, ref err));
        Assert.Equal("", err);
        Assert.False(new CEnergyBuyingRequestData { PercentOrValue = true, Value = 1.5f }.Check(10, ref err));
        Assert.Equal("request_value_percent_more_1", err);
        Assert.False(new CEnergyBuyingRequestData { Value = 11 }.Check(10, ref err));
        Assert.Equal("request_value_more_max_energy", err);
        Assert.False(new CEnergyBuyingRequestData { Value = -1 }.Check(10, ref err));
        Assert.Equal("request_value_negative", err);
    }

    [Fact]
    public void StaminaSpentOnHitsRecoversAfterTheCooldown()
    {
        var p = _owner.Player(1, "Sword");
        string err = "";
        // A Sword hit costs 12 of 50 stamina, stored as tiredness 12.
        Assert.True(p.SpendStaminaOnHit(EHitName.Hit, ref err, out var answer));
        Assert.Equal((-12, 38), (answer.StaminaChange, p.GetStamina()));
        Assert.Equal(12, answer.Stamina.Tiredness);

        // No recovery happens within 0.5 s. By 3 s after the hit stamina is back to 48, and by 13
        // s it is capped at 50.
        _owner.Pass(0.5);
        Assert.Equal(38, p.GetStamina());
        _owner.Pass(2.5);
        Assert.Equal(48, p.GetStamina());
        _owner.Pass(10);
        Assert.Equal(50, p.GetStamina());

        // Overspending clamps at 0 and marks the player tired. Recover(20) cuts tiredness from 50
        // to 30 without moving the last spend time, which ends the tired state.
        p.SpendStamina(100);
        Assert.Equal(0, p.GetStamina());
        Assert.True(p.IsTired());
        var s = p.Stamina;
        s.Recover(20);
        Assert.Equal((30, p.Stamina.Lastspenddate), (s.Tiredness, s.Lastspenddate));
        Assert.False(s.IsTired(p));
    }

    [Fact]
    public void StaminaOnMagicNeedsTheSpellAndTirelessFreezesStamina()
    {
        string err = "";
        var naked = _owner.Player(1);
        // Without a set, magic stamina is refused with no change, and the cost of an unknown spell
        // reads -1.
        Assert.False(naked.SpendStaminaOnMagic("Fireball", ref err, out var refused));
        Assert.Equal(0, refused.StaminaChange);
        Assert.Equal("Clothes Set absents on Player", err);
        Assert.Equal(-1, naked.GetSpendStaminaOnMagic("Nope"));

        var knight = _owner.Player(2, Tables.Knight);
        Assert.Equal(60, knight.GetMaxStamina());
        // The Knight set raises maximum stamina to 60, and Fireball costs its table stamina of 7.
        Assert.True(knight.SpendStaminaOnMagic("Fireball", ref err, out var answer));
        Assert.Equal((-7, 53), (answer.StaminaChange, knight.GetStamina()));

        // While the tireless buff is active, SpendStamina leaves stamina unchanged.
        knight.Temporaries.AddTemporaries(ETemporariesUpdateReason.Console,
            new[] { new KeyValuePair<ETemporaryType, string>(ETemporaryType.Buff, "tireless") });
        knight.SpendStamina(30);
        Assert.Equal(53, knight.GetStamina());
    }

    [Fact]
    public void PvEMapIdsEncodeIndexAndType()
    {
        // Normal maps encode as -(index + 1) and tutorial maps as -(1000 + index). Decoding
        // returns the type, index and battle type. Any positive id is PvP, and id 0 decodes as PvE
        // with index -1.
        Assert.Equal(-3, SAdvPlayerId.MapToId(2, EPvEMapType.Normal));
        Assert.Equal(-1001, SAdvPlayerId.MapToId(1, EPvEMapType.Tutorial));
        var normal = new SAdvPlayerId(2, EPvEMapType.Normal);
        Assert.Equal((EPvEMapType.Normal, 2, EBattleType.PvE), (normal.MapType, normal.MapIndex, normal.GetBattleType()));
        var tutor = new SAdvPlayerId(-1001);
        Assert.Equal((EPvEMapType.Tutorial, 1, EBattleType.Tutorial), (tutor.MapType, tutor.MapIndex, tutor.GetBattleType()));
        Assert.Equal(EBattleType.PvP, new SAdvPlayerId(42).GetBattleType());
        Assert.Equal((EBattleType.PvE, -1), (new SAdvPlayerId(0).GetBattleType(), new SAdvPlayerId(0).MapIndex));

        var maps = Tables.Maps();
        // Maps can be looked up by index and type, by encoded id, or by name regardless of case.
        Assert.Equal("m1", maps.GetMapDescr(1, EPvEMapType.Normal).MapName);
        Assert.Equal("t0", maps.GetMapDescr(new SAdvPlayerId(-1000)).MapName);
        Assert.Equal("m1", maps.GetMapDescr(5, EPvEMapType.Normal).MapName);
        Assert.Equal("m1", maps.GetMapDescr("M1").MapName);
    }

    [Fact]
    public void CatacombAttackIsGatedByQuestsThenEnergy()
    {
        var p = _owner.Player();
        var m0 = new SAdvPlayerId(0, EPvEMapType.Normal);
        string details = "";
        // The open quest must be done first, and its name goes into details. A details value
        // passed as null stays null, and AttackOtherCatacombCheck gives the matching code.
        Assert.Equal(ECatacombAttackPossibility.OpenQuestNotComplete, p.GetCatacombAttackPossibility(m0, ref details));
        Assert.Equal("q_open", details);
        details = null;
        p.GetCatacombAttackPossibility(m0, ref details);
        Assert.Null(details);
        Assert.False(p.AttackOtherCatacombCheck(m0, out var code));
        Assert.Equal("map_open_quest_not_complete:q_open", code);

        // If the close quest is also done, the map is barred. Removing it lets the check pass with
        // an empty code.
        _owner.DoneQuests.UnionWith(new[] { "q_open", "q_close" });
        Assert.False(p.AttackOtherCatacombCheck(m0, out code));
        Assert.Equal("map_close_quest_complete:q_close", code);
        _owner.DoneQuests.Remove("q_close");
        Assert.True(p.AttackOtherCatacombCheck(m0, out code));
        Assert.Equal("", code);

        // With 2 energy the PvE map (cost 2) is accessible, but a player id (PvP, cost 3) and
        // revenge attacks are not. At 1 energy only the free tutorial map passes.
        p.SetNewEnergy(Energy(2, 0));
        details = "";
        Assert.Equal(ECatacombAttackPossibility.Accessable, p.GetCatacombAttackPossibility(m0, ref details));
        Assert.Equal(ECatacombAttackPossibility.EnergyNotEnough, p.GetCatacombAttackPossibility(new SAdvPlayerId(42), ref details));
        Assert.False(p.AttackRevengeCatacombCheck(out code));
        Assert.Equal("energy_not_enough", code);
        p.SetNewEnergy(Energy(1, 0));
        Assert.False(p.AttackOtherCatacombCheck(m0, out code));
        Assert.Equal("energy_not_enough", code);
        Assert.True(p.AttackOtherCatacombCheck(new SAdvPlayerId(0, EPvEMapType.Tutorial), out code));
    }
}
