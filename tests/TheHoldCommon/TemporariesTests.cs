/*
 * Tests the timed-effects container and battle potions against TestOwner, whose clock moves only
 * through Pass and whose lists record every change reason, error and log. A container adds named
 * temporaries through the owner's descriptor lookup and keeps them until their lifetime runs out.
 * It reports each change through OnTemporariesContainerChange. CommonPlayerLogic ties this
 * together: buffs change max HP, AoT ticks heal, and potions heal and add buffs under group
 * cooldowns. A potion list comes from text or from another list and is replaced only when every
 * name is known.
 */
using System.Collections.Generic;
using System.Linq;
using TheHoldCommon.Buffs;
using TheHoldCommon.PlayerStats;
using TheHoldCommon.Support;
using Xunit;

public class TemporariesTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts with a fresh owner, clock
    /// and lists.
    /// </summary>
    readonly TestOwner _owner = new TestOwner();

    /// <summary>
    /// Pairs each name with a kind: regen and purge are requested as AoT, everything else as Buff.
    /// The owner returns a descriptor only when the kind matches, so this must agree with
    /// Tables.Temps.
    /// </summary>
    static KeyValuePair<ETemporaryType, string>[] Names(params string[] names) =>
        names.Select(n => new KeyValuePair<ETemporaryType, string>(n == "regen" || n == "purge" ? ETemporaryType.AoT : ETemporaryType.Buff, n)).ToArray();

    /// <summary>
    /// Names of the held temporaries in their stored order.
    /// </summary>
    static string[] Held(CTemporariesContainer c) => c.GetStates().States.Select(s => s.Name).ToArray();

    [Fact]
    public void StackRulesDecideWhatAnEqualKindDoes()
    {
        var c = new CTemporariesContainer(_owner);
        // hp10 is NonStackable, so the second add is dropped. Nothing changed, so only the first
        // call notifies the owner.
        c.AddTemporaries(ETemporariesUpdateReason.Manager, Names("hp10"));
        c.AddTemporaries(ETemporariesUpdateReason.Console, Names("hp10"));
        Assert.Equal(new[] { "hp10" }, Held(c));
        Assert.Equal(new[] { ETemporariesUpdateReason.Manager }, _owner.Changes);

        // hp10s is Stackable, so both copies are held alongside hp10.
        c.AddTemporaries(ETemporariesUpdateReason.Manager, Names("hp10s", "hp10s"));
        Assert.Equal(new[] { "hp10", "hp10s", "hp10s" }, Held(c));
        // hp20o is an Override health buff. Adding it removes hp10 and both hp10s, while str50, a
        // strength buff, stays.
        c.AddTemporaries(ETemporariesUpdateReason.Manager, Names("str50", "hp20o"));
        Assert.Equal(new[] { "str50", "hp20o" }, Held(c));

        // An unknown name is skipped with one error naming its kind. Known names in the same call
        // are still added.
        c.AddTemporaries(ETemporariesUpdateReason.Manager, Names("nope", "regen"));
        Assert.Equal(new[] { "str50", "hp20o", "regen" }, Held(c));
        Assert.Equal("Temporary unknown: nope [Buff]", Assert.Single(_owner.Errors));
        // The states carry the owner's damage subject.
        Assert.Equal(_owner.GetDamageSubject(), c.GetStates().Subject);
    }

    [Fact]
    public void TemporariesExpireAndReportTheNextClearDelay()
    {
        var c = new CTemporariesContainer(_owner);
        // An empty container reports double.MaxValue, meaning nothing is due.
        Assert.Equal(double.MaxValue, c.GetNextClearDelay());
        c.AddTemporaries(ETemporariesUpdateReason.Manager, Names("hp10"));
        _owner.Pass(12.5);
        // hp10 lives 60 s, so 47.5 s remain after 12.5 s. inv is added now with 30 s and is due
        // sooner, so the delay becomes 30.
        Assert.Equal(47.5, c.GetNextClearDelay());
        c.AddTemporaries(ETemporariesUpdateReason.Manager, Names("inv"));
        Assert.Equal(30, c.GetNextClearDelay());

        _owner.Pass(30);
        // After 30 more seconds inv is due, giving 0, while hp10 still has 17.5 s left.
        Assert.Equal(0, c.GetNextClearDelay());
        _owner.Changes.Clear();
        // The first clear removes inv and notifies with its reason. The second finds nothing to
        // remove and adds no notification.
        c.ClearOldTemporaries(ETemporariesUpdateReason.Manager);
        c.ClearOldTemporaries(ETemporariesUpdateReason.Console);
        Assert.Equal(new[] { "hp10" }, Held(c));
        Assert.Equal(new[] { ETemporariesUpdateReason.Manager }, _owner.Changes);

        // SetStates keeps the given Id and Start instead of assigning new ones.
        c.SetStates(new CTemporaryStates { States = new[] { new CTemporaryState { Id = 9001, Name = "regen", TemporaryType = ETemporaryType.AoT, Start = Tables.T0 } } });
        var state = Assert.Single(c.GetStates().States);
        Assert.Equal((9001UL, Tables.T0), (state.Id, state.Start));
        // Unknown states are dropped with an error, while known ones load.
        c.SetStates(new CTemporaryStates { States = new[] { new CTemporaryState { Name = "nope", TemporaryType = ETemporaryType.Buff }, state } });
        Assert.Equal(new[] { "regen" }, Held(c));
        Assert.Equal("Temporary unknown: nope [Buff]", Assert.Single(_owner.Errors));
        // An empty states object empties the container and still notifies with SetStates.
        c.SetStates(new CTemporaryStates());
        Assert.True(c.IsEmpty());
        Assert.Equal(ETemporariesUpdateReason.SetStates, _owner.Changes.Last());
        // regen ticks every 5 s from its start: 12 s in, the next tick is at 15 s, 3 s away.
        Assert.Equal(3, new CAoT(0, _owner.Temps["regen"], Tables.T0).GetNextTickDelay(Tables.T0.AddSeconds(12)));
    }

    [Fact]
    public void BuffsRaiseMaxHpUntilTheyExpireAndAoTTicksHeal()
    {
        var p = _owner.Player();
        p.Temporaries.AddTemporaries(ETemporariesUpdateReason.Console, Names("hp10s", "hp10s"));
        // Base HP at level 1 is 100, and each hp10s adds 10% of it, so two give 120. Both live 60
        // s, so after 61 s the max is back to 100.
        Assert.Equal(120, p.GetMaxHp());
        _owner.Pass(61);
        Assert.Equal(100, p.GetMaxHp());

        string err = "";
        // Deals damage first, so the regen tick below has something to heal.
        p.SetDamage(1, new SourceActor(), 50, false, ref err, out _);
        p.Temporaries.AddTemporaries(ETemporariesUpdateReason.Console, Names("regen", "str50"));
        ulong Id(string name) => p.GetTemporaries().First(t => t.Name == name).Id;
        // A regen tick applies its flat 15 as healing, which lowers HpDamage.
        p.OnTemporaryTick(Id("regen"));
        Assert.Equal(15, p.HpDamage);

        // Ticks for an unknown id, or for an id that is a Buff, are ignored with one log line each
        // rather than an exception.
        p.OnTemporaryTick(999999);
        p.OnTemporaryTick(Id("str50"));
        Assert.Equal(new[] { "Temporary id:999999 was not found!", $"Temporary id:{Id("str50")} is type Buff while CAoT expected!" }, _owner.Logs);

        // purge is added to the owner's table here and requested as AoT by Names; its tick clears
        // health buffs. None are held, so regen, str50 and purge all remain, but the tick still
        // notifies with reason AoT.
        _owner.Temps["purge"] = new CAoTDescr { Name = "purge", AoTType = EAoTTypes.ClearBuffs, Extra = (int)EBuffTypes.Health, Period = 5, LifeTime = 20 };
        p.Temporaries.AddTemporaries(ETemporariesUpdateReason.Console, Names("purge"));
        p.OnTemporaryTick(Id("purge"));
        Assert.Equal(new[] { "regen", "str50", "purge" }, Held(p.Temporaries));
        Assert.Equal(ETemporariesUpdateReason.AoT, _owner.Changes.Last());
    }
}

/// <summary>
/// Uses the potion table from Tables: heal and heal2 share group 1, tough is group 2 with an hp10
/// buff, and rage is group 0 and needs level 5.
/// </summary>
public class BattlePotionTests
{
    readonly CPotionDescrs _descrs = Tables.Potions();
    string _err = "";

    [Fact]
    public void PotionListTakesUpToThreeKnownNames()
    {
        var bp = new CBattlePotions();
        // Input is trimmed and split on commas, and the names found keep their order.
        Assert.True(bp.SetBattlePotions(" heal,heal2 ", ref _err, _descrs));
        Assert.Equal(new[] { "heal", "heal2" }, bp.Potions.Select(p => p.Name));
        // Any unknown name fails the whole call, and the list from the previous success stays.
        Assert.False(bp.SetBattlePotions("heal, nope", ref _err, _descrs));
        Assert.StartsWith("unknown_potions:", _err);
        Assert.False(bp.SetBattlePotions("", ref _err, _descrs));
        Assert.Equal("input_empty", _err);
        // More than three names is a format error. It is reported ahead of the unknown-name error,
        // although a, b, c and d are all unknown.
        Assert.False(bp.SetBattlePotions("a,b,c,d", ref _err, _descrs));
        Assert.Equal("unknown_format:a,b,c,d", _err);
        var four = new CBattlePotions();
        four.Potions.AddRange(Enumerable.Repeat(new CBattlePotion("heal"), 4));
        // Setting from a list of four is refused too, and Potions still holds the two from the
        // first call.
        Assert.False(bp.SetBattlePotions(four, ref _err, _descrs));
        Assert.StartsWith("too_many_potions:", _err);
        Assert.Equal(2, bp.Potions.Count);
    }

    [Fact]
    public void PotionUseChecksIndexLevelAndGroupCooldown()
    {
        var bp = new CBattlePotions();
        bp.SetBattlePotions("heal, heal2, rage", ref _err, _descrs);
        var t = Tables.T0;
        // Using heal starts the cooldown of its group 1 for 30 s. heal2 is still blocked at 30 s
        // and allowed at 31 s, so the group cooldown must be fully past.
        Assert.True(bp.UseBattlePotions(0, _descrs, t, 1, ref _err, out var descr));
        Assert.Equal("heal", descr.Name);
        Assert.False(bp.UseBattlePotions(1, _descrs, t.AddSeconds(30), 1, ref _err, out descr));
        Assert.Equal("cooldown", _err);
        Assert.True(bp.UseBattlePotions(1, _descrs, t.AddSeconds(31), 1, ref _err, out descr));
        // Index 3 is out of range for three potions.
        Assert.False(bp.UseBattlePotions(3, _descrs, t, 1, ref _err, out descr));
        Assert.Equal("index_wrong", _err);

        // rage needs level 5. It is in group 0, and two uses at the same moment both succeed.
        Assert.False(bp.UseBattlePotions(2, _descrs, t, 4, ref _err, out descr));
        Assert.Equal("level_too_low", _err);
        Assert.True(bp.UseBattlePotions(2, _descrs, t, 5, ref _err, out descr));
        Assert.True(bp.UseBattlePotions(2, _descrs, t, 5, ref _err, out descr));

        // GetState returns a nullable. At 40 s, heal is past its 30 s cooldown and reads Ready.
        var state = bp.Potions[0].GetState(_descrs, t.AddSeconds(40)).Value;
        Assert.Equal((CBattlePotionState.EBattlePotionState.Ready, 40d), (state.State, state.TimeBeforeEndState));

        // Names match regardless of case, and cooldowns outlive the list. heal2 was used at 31 s
        // with a 10 s cooldown, so it is still cooling at 35 s after the list is rebuilt.
        Assert.True(bp.SetBattlePotions("rage, HEAL2", ref _err, _descrs));
        Assert.False(bp.UseBattlePotions(1, _descrs, t.AddSeconds(35), 1, ref _err, out descr));
        Assert.Equal("cooldown", _err);
    }

    [Fact]
    public void PotionHealsThePlayerAndAddsItsBuffs()
    {
        var owner = new TestOwner();
        var p = owner.Player();
        var list = new CBattlePotions();
        // Potions go straight into the list here, and SetBattlePotions on the player checks their
        // names against the owner's table.
        list.Potions.AddRange(new[] { new CBattlePotion("heal"), new CBattlePotion("tough") });
        p.SetBattlePotions(list);
        p.SetDamage(1, new SourceActor(), 50, false, ref _err, out _);

        // The predicate lets the caller veto a potion; true with an empty code allows it.
        var ok = new CommonPlayerLogic.DPredicate<CPotionDescr>(d => new KeyValuePair<bool, string>(true, ""));
        // heal restores 20% of the 100 max HP, which takes 20 off the damage.
        Assert.True(p.UseBattlePotion(0, ref _err, ok));
        Assert.Equal(10, p.HpDamage);

        // A veto fails the use and passes its text out as the error. No buff is added, so max HP
        // stays 100.
        Assert.False(p.UseBattlePotion(1, ref _err, d => new KeyValuePair<bool, string>(false, "busy")));
        Assert.Equal(("busy", 100), (_err, p.GetMaxHp()));
        // Right after the veto, tough reports cooldown. Six seconds later, past its 5 s cooldown,
        // it works, and its hp10 buff lifts max HP to 110.
        Assert.False(p.UseBattlePotion(1, ref _err, ok));
        Assert.Equal("cooldown", _err);
        owner.Pass(6);
        Assert.True(p.UseBattlePotion(1, ref _err, ok));
        Assert.Equal(110, p.GetMaxHp());
        // The buff is added with reason UseBattlePotion.
        Assert.Equal(ETemporariesUpdateReason.UseBattlePotion, owner.Changes.Last());

        var unknown = new CBattlePotions();
        unknown.Potions.Add(new CBattlePotion("nope"));
        // A list with an unknown name is refused with a log line, and the player keeps the
        // previous two potions.
        p.SetBattlePotions(unknown);
        Assert.StartsWith("SetBattlePotions: error unknown_potions:", Assert.Single(owner.Logs));
        Assert.Equal(2, p.BattlePotions.Potions.Count);
    }
}
