/*
 * Tests damage handling for players and catacomb entities built through the shared TestOwner
 * fixture. It covers direct hits, damage states sent by the server, strength and damage ranges,
 * and the static DamageDistributor, which spreads one pack over several targets. Each test creates
 * actors with _owner, calls IDamageActor.SetDamage or the distributor, and checks the returned
 * DamageState fields and the error codes left in _err. The fields _owner, _src and _err are shared
 * by every step of a test, so changing _src.Type or _owner.MinDamage affects every later hit in
 * that test.
 */
using System.Collections.Generic;
using System.Linq;
using TheHoldCommon.Buffs;
using TheHoldCommon.Damage;
using TheHoldCommon.PlayerStats;
using Xunit;

public class DamageTests
{
    readonly TestOwner _owner = new TestOwner();
    readonly SourceActor _src = new SourceActor();
    string _err = "";

    /// <summary>
    /// Calls SetDamage and asserts that it succeeds, so a refused hit fails the test at the hit
    /// itself rather than at a later field check. The op value is passed through as the operation
    /// id.
    /// </summary>
    DamageState Hit(IDamageActor target, long op, int value, bool shielded = false)
    {
        Assert.True(target.SetDamage(op, _src, value, shielded, ref _err, out var state));
        return state;
    }

    static DamageDestination To(DamageSubject s) => new DamageDestination { Subject = s };

    [Fact]
    public void HitLosesConstitutionThenShieldThenKeepsTheFloor()
    {
        // On the first hit, 50 raw damage becomes 22 HP lost, with 8 absorbed by the shield. Since
        // 78 + 22 = 100, the player started at 100 HP.
        var p = _owner.Player(2, "Shield");
        var s = Hit(p, 1, 50, shielded: true);
        Assert.Equal((22, 8, 78), (s.HpChange, s.Shielded, s.CurrHp));
        Assert.Equal(5, Hit(p, 2, 10).HpChange);
        // A negative MinDamage floor lets the 10-point hit cost no HP, so the running total is 22
        // + 5 + 0 = 27.
        _owner.MinDamage = -3;
        Assert.Equal(0, Hit(p, 3, 10).HpChange);
        Assert.Equal(27, p.HpDamage);

        // ST damage only drains stamina (-10, no HP loss). ST_HP on 30 takes all 30 from stamina
        // and still removes 10 HP, raising the total from 27 to 37.
        _src.Type = EDamageType.ST;
        s = Hit(p, 4, 10);
        Assert.Equal((0, -10), (s.HpChange, s.StaminaChange));
        _src.Type = EDamageType.ST_HP;
        s = Hit(p, 5, 30);
        Assert.Equal((10, -30, 37), (s.HpChange, s.StaminaChange, s.HpDamage));
    }

    [Fact]
    public void DamageStateAppliesByOperationIdDeathAndInvulnerability()
    {
        var p = _owner.Player(2);
        var debug = new List<string>();
        // A fresh player accepts long.MinValue as the operation id, so any real id counts as
        // newer.
        Assert.True(p.ApplyDamageState(long.MinValue, new DamageState { HpDamage = 10 }, debug));
        Hit(p, 5, 30);
        // After hit op 5, a state tagged with the older id 4 is refused, while the same id 5 is
        // accepted and overwrites the total to 60. The debug line records the player id and the
        // old and new totals.
        Assert.False(p.ApplyDamageState(4, new DamageState { HpDamage = 0 }, debug));
        Assert.True(p.ApplyDamageState(5, new DamageState { HpDamage = 60 }, debug));
        Assert.Equal(60, p.HpDamage);
        Assert.Equal("[2]: dmg 20->60", debug.Last());

        // Another 200 points drive HP to 0 and mark the player dead. HpDamage keeps the full 240
        // and is not capped at maximum HP.
        var s = Hit(p, 6, 200);
        Assert.Equal((0, true, 240), (s.CurrHp, s.IsDead, p.HpDamage));
        Assert.True(p.IsDead());

        var inv = _owner.Player(4);
        // Under the "inv" buff a hit changes nothing, yet a server state for op 1 still sets 40
        // damage, leaving 60 HP.
        inv.Temporaries.AddTemporaries(ETemporariesUpdateReason.Console, new[] { new KeyValuePair<ETemporaryType, string>(ETemporaryType.Buff, "inv") });
        Assert.Equal(0, Hit(inv, 1, 50).HpChange);
        Assert.True(inv.ApplyDamageState(1, new DamageState { HpDamage = 40 }, debug));
        Assert.Equal(60, inv.GetHp());
    }

    [Fact]
    public void StrengthAndDamageRangeFollowLevelKoefGearAndStamina()
    {
        var p = _owner.Player(1);
        // Player 1 wears no clothes: base strength is 40, 60 for the Hit name and 0 for Speed. The
        // Default range of 30 to 50 drives both the random roll and the pre-attack check.
        Assert.Equal((40, 60, 0), (p.GetStrength(), p.GetStrength(EHitName.Hit), p.GetStrength(EHitName.Speed)));
        Assert.Equal(new KeyValuePair<int, int>(30, 50), p.GetPlayerDamageRange(EHitName.Default));
        // Rolls stay below the upper bound of 50. CheckDamageValueBeforeAttack accepts exactly 50
        // and rejects 51, putting the value and the limit into the error.
        for (int i = 0; i < 50; i++)
            Assert.InRange(p.GetPlayerDamage(EHitName.Default, 1f), 30, 49);
        Assert.True(p.CheckDamageValueBeforeAttack(EHitName.Default, 50, ref _err));
        Assert.False(p.CheckDamageValueBeforeAttack(EHitName.Default, 51, ref _err));
        Assert.Equal("damage_too_high:51>50", _err);

        // Spending 100 stamina halves the range to 15 to 25.
        p.SpendStamina(100);
        Assert.Equal(new KeyValuePair<int, int>(15, 25), p.GetPlayerDamageRange(EHitName.Default));
        Assert.False(p.CheckDamageValueBeforeAttack(EHitName.Default, 26, ref _err));
        Assert.Equal("damage_too_high:26>25", _err);

        // A 500-point hit kills the attacker. Its rolled damage drops to 0 and every pre-attack
        // check then fails as attacker_dead.
        Hit(p, 1, 500);
        Assert.Equal(0, p.GetPlayerDamage(EHitName.Default, 1f));
        Assert.False(p.CheckDamageValueBeforeAttack(EHitName.Default, 1, ref _err));
        Assert.Equal("attacker_dead", _err);

        // The full Knight set plus Sword gives 60 strength, and the str50 buff raises it to 80.
        var knight = _owner.Player(2, Tables.Knight.Append("Sword").ToArray());
        Assert.Equal(60, knight.GetStrength());
        knight.Temporaries.AddTemporaries(ETemporariesUpdateReason.Console, new[] { new KeyValuePair<ETemporaryType, string>(ETemporaryType.Buff, "str50") });
        Assert.Equal(80, knight.GetStrength());
    }

    [Fact]
    public void DistributorHitsEveryTargetAndReportsTheSourceLast()
    {
        var a = _owner.Player(1);
        var b = _owner.Player(2);
        var ent = _owner.Entity(3, 20);
        // Player 1 sends 40 damage to player 2 and to a 20-HP entity. The distributor adds one
        // state per target in destination order, then one for the source.
        var pack = new DamagePack { Source = a.GetDamageSubject(), Destination = new[] { To(b.GetDamageSubject()), To(ent.GetDamageSubject()) }, Value = 40 };
        var states = new List<DamageState>();
        var dead = new List<IDamageActor>();
        Assert.True(DamageDistributor.SetDamage(7, _owner, pack, ref _err, states, dead));
        Assert.Equal(new[] { b.GetDamageSubject(), ent.GetDamageSubject(), a.GetDamageSubject() }, states.Select(s => s.Subject));
        // The player loses 20 of the 40. The entity's HpChange reports the full 40 although it had
        // only 20 HP, and the entity goes into the dead list. DamageLog records the hit name,
        // actor type and id of each target.
        Assert.Equal((20, 40, true), (states[0].HpChange, states[1].HpChange, states[1].IsDead));
        Assert.Same(ent, Assert.Single(dead));
        Assert.Equal(new[] { "Default Hero [2]", "Default LocalCatacombEntity [3]" }, _owner.DamageLog);

        states.Clear();
        dead.Clear();
        // Repeating the pack with a new op id skips the dead entity, so only the live player and
        // the source are reported and nothing new dies.
        Assert.True(DamageDistributor.SetDamage(8, _owner, pack, ref _err, states, dead));
        Assert.Equal(new[] { b.GetDamageSubject(), a.GetDamageSubject() }, states.Select(s => s.Subject));
        Assert.Empty(dead);

        states.Clear();
        pack.Destination = new[] { To(b.GetDamageSubject()), To(new DamageSubject(EDamageSubjectType.Trap, 9)) };
        // An unknown destination fails with damage_destination_not_found after the earlier target
        // was already hit. The source state is not appended.
        Assert.False(DamageDistributor.SetDamage(9, _owner, pack, ref _err, states, dead));
        Assert.Equal("damage_destination_not_found", _err);
        Assert.Equal(b.GetDamageSubject(), Assert.Single(states).Subject);

        states.Clear();
        pack.Source = new DamageSubject(EDamageSubjectType.Trap, 9);
        // An unknown source fails before any target is touched, in both SetDamage and
        // CheckBeforeSetDamage.
        Assert.False(DamageDistributor.SetDamage(10, _owner, pack, ref _err, states, dead));
        Assert.Equal("damage_source_not_found", _err);
        Assert.Empty(states);
        _err = "";
        Assert.False(DamageDistributor.CheckBeforeSetDamage(_owner, pack, ref _err));
        Assert.Equal("damage_source_not_found", _err);

        pack.Source = a.GetDamageSubject();
        // With a valid source, CheckBeforeSetDamage tests Value against the attacker's range, so
        // 51 fails just as it does for player 1 alone.
        pack.Value = 51;
        Assert.False(DamageDistributor.CheckBeforeSetDamage(_owner, pack, ref _err));
        Assert.Equal("damage_too_high:51>50", _err);
    }

    [Fact]
    public void DistributorSpellDamageUsesTheCastersLevel()
    {
        // Spell damage comes from the phase table at the caster's level: a Fireball hit at level 1
        // deals 11. The source state still comes second, and the log shows spell-phase in place of
        // the hit name.
        var a = _owner.Player(1);
        var ent = _owner.Entity(3, 50);
        var pack = new CSpellDamagePack { Source = a.GetDamageSubject(), Destination = new[] { To(ent.GetDamageSubject()) },
            SpellPair = new CSpellPair { Spell = "Fireball", Phase = "hit" } };
        var states = new List<DamageState>();
        Assert.True(DamageDistributor.SetSpellDamage(1, _owner, pack, ref _err, states, new List<IDamageActor>()));
        Assert.Equal(11, states[0].HpChange);
        Assert.Equal(a.GetDamageSubject(), states[1].Subject);
        Assert.Equal("Fireball-hit LocalCatacombEntity [3]", Assert.Single(_owner.DamageLog));

        // The pre-check for a spell pack requires the caster to wear a full set, so player 1 fails
        // even though SetSpellDamage above succeeded.
        Assert.False(DamageDistributor.CheckBeforeSetDamage(_owner, pack, ref _err));
        Assert.Equal("Clothes Set absents on Player", _err);
        pack.Source = new DamageSubject(EDamageSubjectType.Trap, 9);
        Assert.False(DamageDistributor.SetSpellDamage(2, _owner, pack, ref _err, states, new List<IDamageActor>()));
        Assert.Equal("damage_source_not_found", _err);
    }
}
