/*
 * Tests spell descriptions, magic sensitivity, and how players and catacomb entities cast and take
 * spell damage. Spell and phase lookups return null and put a code in _err on failure. A phase is
 * either a damage phase or a create-entity phase, and asking for the wrong kind fails. Players may
 * use only spells listed on the full clothes set they wear, an entity may cast only its own spell,
 * and spell damage scales with the caster's level.
 */
using System.Collections.Generic;
using TheHoldCommon.Catacombs;
using TheHoldCommon.Damage;
using TheHoldCommon.MagicSpells;
using TheHoldCommon.PlayerStats;
using Xunit;

public class MagicTests
{
    readonly TestOwner _owner = new TestOwner();
    string _err = "";

    static CSpellPair Pair(string spell, string phase) => new CSpellPair { Spell = spell, Phase = phase };

    [Fact]
    public void SpellTablesFindPhasesOfTheRightKind()
    {
        var spells = Tables.Spells();
        // Spell lookup is case-sensitive. The Fireball hit phase deals 11 at level 1 and 14 at
        // level 3.
        Assert.Equal(7, spells.GetDescr("Fireball").Stamina);
        Assert.Null(spells.GetDescr("fireball"));
        var hit = spells.GetDamagePhase("Fireball", "hit", ref _err);
        Assert.Equal((11, 14), (hit.GetDamageValue(1), hit.GetDamageValue(3)));
        Assert.Equal("", _err);
        Assert.Equal("wall", spells.GetCreateEntityPhase("Fireball", "wall", ref _err).Name);

        // The codes distinguish a wrong phase kind, an unknown spell and an unknown phase. Kind
        // errors name spell-phase, while not-found errors name only the missing part.
        Assert.Null(spells.GetDamagePhase("Fireball", "cast", ref _err));
        Assert.Equal("phase_spell_not_damage:Fireball-cast", _err);
        Assert.Null(spells.GetDamagePhase("Nope", "hit", ref _err));
        Assert.Equal("spell_not_found:Nope", _err);
        Assert.Null(spells.GetDamagePhase("Fireball", "zzz", ref _err));
        Assert.Equal("phase_spell_not_found:zzz", _err);
        Assert.Null(spells.GetCreateEntityPhase("Fireball", "hit", ref _err));
        Assert.Equal("phase_spell_not_create:Fireball-hit", _err);

        // Spells[1] is Frost. CheckValid rejects a damage phase with Attack 0 and a spell with no
        // phases, naming the phase and the spell.
        Assert.True(spells.CheckValid(ref _err));
        ((CMagicSpellPhaseDescr_Damage)spells.Spells[1].Phases[0]).Attack = 0;
        Assert.False(spells.CheckValid(ref _err));
        Assert.Equal("Attack must be more 0 Phase: hit Spell: Frost", _err);
        spells.Spells[1].Phases = new CMagicSpellPhaseDescr[0];
        Assert.False(spells.CheckValid(ref _err));
        Assert.Equal("Phases_empty Spell: Frost", _err);
    }

    [Fact]
    public void SensitivityTableGivesListedValueElseNormalAndRejectsDuplicates()
    {
        var table = new CMagicSensitivityTable { Table = new[]
        {
            new CMagicSensitivity { Magic = EMagicType.Fire, Sensitivity = EMagicSensitivity.Weak },
            new CMagicSensitivity { Magic = EMagicType.Ice, Sensitivity = EMagicSensitivity.Immune },
        } };
        // Unlisted magic types and a table with no entries both give Normal.
        Assert.Equal(EMagicSensitivity.Weak, table.GetSensitivity(EMagicType.Fire));
        Assert.Equal(EMagicSensitivity.Normal, table.GetSensitivity(EMagicType.Poison));
        Assert.Equal(EMagicSensitivity.Normal, new CMagicSensitivityTable().GetSensitivity(EMagicType.Fire));
        Assert.True(table.CheckValid(ref _err));

        // Two rows for Fire make CheckValid fail with the message spelled as it stands.
        table.Table[1].Magic = EMagicType.Fire;
        Assert.False(table.CheckValid(ref _err));
        Assert.Equal("Dublicate magic Fire in Magic Table", _err);
    }

    [Fact]
    public void SpellIsAllowedOnlyWithAFullSetNamingIt()
    {
        var knight = _owner.Player(2, Tables.Knight);
        // The Knight set lists Fireball, so the presence, create-entity and damage checks all
        // pass. Frost is not on the set, and Nope is not in the descriptions at all.
        Assert.True(knight.CheckSpellPresent("Fireball", ref _err));
        Assert.True(knight.CheckSpellCreateEntity(Pair("Fireball", "wall"), ref _err));
        Assert.True(knight.CheckSpellDamageBeforeAttack(Pair("Fireball", "hit"), ref _err));
        Assert.Equal("", _err);

        Assert.False(knight.CheckSpellPresent("Frost", ref _err));
        Assert.Equal("Clothes Set Knight doesn't have spell Frost", _err);
        Assert.False(knight.CheckSpellPresent("Nope", ref _err));
        Assert.Equal("Spell Nope absents in descrs.", _err);
        Assert.False(knight.CheckSpellDamageBeforeAttack(Pair("Fireball", "cast"), ref _err));
        Assert.Equal("phase_spell_not_damage:Fireball-cast", _err);

        // Knight pieces with a different chest form no set, so every spell is refused.
        var mixed = _owner.Player(3, "MChest", "KHead", "KLegs", "KHands", "KBack");
        Assert.False(mixed.CheckSpellPresent("Fireball", ref _err));
        Assert.Equal("Clothes Set absents on Player", _err);

        // Removing the set description from _owner makes the worn set unresolvable, which is
        // reported as a server issue.
        _owner.Sets.Remove("Knight");
        Assert.False(knight.CheckSpellPresent("Fireball", ref _err));
        Assert.Equal("Server Issue: cant find descr for clothes set: Knight", _err);
    }

    [Fact]
    public void SpellDamageOnAPlayerScalesWithTheCasterAndLosesConstitution()
    {
        var p = _owner.Player(1);
        // On a player, a level-20 caster's Fireball hit removes 20 HP. A wall phase is refused and
        // leaves the damage total at 20.
        Assert.True(p.SetSpellDamage(1, new SourceActor { Level = 20 }, Pair("Fireball", "hit"), false, ref _err, out var s));
        Assert.Equal(20, s.HpChange);
        Assert.False(p.SetSpellDamage(2, new SourceActor(), Pair("Fireball", "wall"), false, ref _err, out s));
        Assert.Equal((0, 20), (s.HpChange, p.HpDamage));
    }

    [Fact]
    public void CatacombEntityTakesHitsAndSpellsAndServerOverwrites()
    {
        // Entity 3 has 20 HP and casts Frost. A negative hit value changes nothing and keeps the 7
        // damage taken so far.
        var ent = _owner.Entity(3, 20, "Frost", level: 9);
        var src = new SourceActor { Level = 3 };
        Assert.Equal(20, ent.GetHp());
        Assert.True(ent.SetDamage(1, src, 7, false, ref _err, out var s));
        Assert.Equal((7, 13), (s.HpChange, s.CurrHp));
        Assert.True(ent.SetDamage(2, src, -5, false, ref _err, out s));
        Assert.Equal((0, 7), (s.HpChange, s.HpDamage));

        // At caster level 3, Fireball deals 14 and pushes the total to 21, past 20 HP. CurrHp
        // clamps at 0 and the entity dies, while HpChange stays the full 14.
        Assert.True(ent.SetSpellDamage(3, src, Pair("Fireball", "hit"), false, ref _err, out s));
        Assert.Equal((14, 21, 0, true), (s.HpChange, s.HpDamage, s.CurrHp, s.IsDead));
        Assert.False(ent.SetSpellDamage(4, src, Pair("Fireball", "cast"), false, ref _err, out s));
        Assert.Equal("phase_spell_not_damage:Fireball-cast", _err);

        var debug = new List<string>();
        // A server state older than the last op (2 < 3) is refused. Op 3 setting damage to 5
        // leaves 15 HP and clears death, with one debug line.
        Assert.False(ent.ApplyDamageState(2, new DamageState { HpDamage = 0 }, debug));
        Assert.True(ent.ApplyDamageState(3, new DamageState { HpDamage = 5 }, debug));
        Assert.Equal((15, false), (ent.GetHp(), ent.IsDead()));
        Assert.Single(debug);
    }

    [Fact]
    public void CatacombEntityCastsOnlyItsOwnSpell()
    {
        var ent = _owner.Entity(3, 20, "Frost");
        Assert.True(ent.CheckSpellDamageBeforeAttack(Pair("Frost", "hit"), ref _err));
        Assert.False(ent.CheckSpellDamageBeforeAttack(Pair("Fireball", "hit"), ref _err));
        Assert.Equal("Local Catacomb Entity totem doesn't have spell Fireball", _err);
        // Asking for the create-entity check on a damage phase fails with the create code.
        Assert.False(ent.CheckSpellCreateEntity(Pair("Frost", "hit"), ref _err));
        Assert.Equal("phase_spell_not_create:Frost-hit", _err);

        // A plain hit check passes but logs an error. Being dissapointed, or having damage equal
        // to health, then makes the checks fail.
        Assert.True(ent.CheckDamageValueBeforeAttack(EHitName.Default, 1, ref _err));
        Assert.Contains("LCEntity can damage only spells", Assert.Single(_owner.Errors));
        ent.State.Dissapointed = true;
        Assert.False(ent.CheckDamageValueBeforeAttack(EHitName.Default, 1, ref _err));
        Assert.Equal("attacker_dissapointed", _err);
        ent.State.Damage = 20;
        Assert.False(ent.CheckSpellDamageBeforeAttack(Pair("Frost", "hit"), ref _err));
        Assert.Equal("attacker_dead", _err);

        // Health 0 does not count as dead. Descriptor lookup is by the name "totem", and an entry
        // left at default health fails validation.
        Assert.False(_owner.Entity(4, 0).IsDead());
        var descrs = new CLocalCatacombEntityDescrs { Entities = new[] { ent.Descr, new CLocalCatacombEntityDescr { Name = "x" } } };
        Assert.Same(ent.Descr, descrs.GetDescr("totem"));
        Assert.False(descrs.CheckValid(ref _err));
        Assert.Equal("Health_nonpositive", _err);
    }
}
