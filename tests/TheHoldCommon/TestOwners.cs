/*
 * Shared fixtures: Tables builds fresh copies of every static table the tests use, and TestOwner
 * implements all the owner interfaces the library calls back into. TestOwner answers from those
 * tables and keeps its own clock in Now, which moves only through Pass. It records errors, logs,
 * damage lines, change reasons and saved energy in public lists that the tests assert on. Player
 * and Entity register the actors they build in Actors, so GetDamageActor can resolve damage
 * between them. SourceActor accepts every hit without changing anything.
 */
using System;
using System.Collections.Generic;
using TheHoldCommon.Buffs;
using TheHoldCommon.Catacombs;
using TheHoldCommon.ClothesDatas;
using TheHoldCommon.Damage;
using TheHoldCommon.Equipment;
using TheHoldCommon.MagicSpells;
using TheHoldCommon.PlayerStats;
using TheHoldCommon.PvE;
using TheHoldCommon.Quests;
using TheHoldCommon.Support;

/// <summary>Fixed tables the tests share; the shared currency names are filled once, here.</summary>
public static class Tables
{
    /// <summary>
    /// A fixed start time for clocks, battles and states, so every delay the tests compute is
    /// exact.
    /// </summary>
    public static readonly DateTime T0 = new DateTime(2024, 5, 1, 12, 0, 0);

    /// <summary>
    /// CFund.FundNames is shared by the whole process. The lock and the Contains check keep its
    /// list free of duplicates even if other code adds to it too.
    /// </summary>
    static Tables()
    {
        lock (CFund.FundNames)
            foreach (var n in new[] { "gold", "crystal", "exp", "level" })
                if (!CFund.FundNames.Names.Contains(n))
                    CFund.FundNames.Names.Add(n);
    }

    /// <summary>
    /// Has no body. Calling it is enough, because the first use of a static member runs the static
    /// constructor and fills the fund names.
    /// </summary>
    public static void UseFundNames() { }

    /// <summary>
    /// Arguments go in the order health, stamina, strength, constitution, energy, PvE cost, PvP
    /// cost; the last three are bytes.
    /// </summary>
    public static PlayerStatValue Row(int hp, int sta, int str, int con, byte energy, byte pve, byte pvp) =>
        new PlayerStatValue { Health = hp, Stamina = sta, Strength = str, Constitution = con, Energy = energy, EnergyPvECost = pve, EnergyPvPCost = pvp };

    /// <summary>Level 1: hp 100, stamina 50, strength 40, constitution 20, energy 10 (PvE 2, PvP 3); level 5: 200/60/60/30, 12 (3, 4).
    /// Hits: Default costs 5 stamina at koef 1, Hit costs 10 at koef 1.5. Recovery 0.1 per base stamina a second after 1 s.</summary>
    public static PlayerStatsDescr Stats() => new PlayerStatsDescr
    {
        Upgrades = new[]
        {
            new PlayerStatLevelValue { Level = 1, Value = Row(100, 50, 40, 20, 10, 2, 3) },
            new PlayerStatLevelValue { Level = 5, Value = Row(200, 60, 60, 30, 12, 3, 4) },
        },
        Hits = new[]
        {
            new HitParams { HitName = EHitName.Default, StaminaUsing = 5, StrengthKoef = 1f },
            new HitParams { HitName = EHitName.Hit, StaminaUsing = 10, StrengthKoef = 1.5f },
        },
        StaminaRecovery = 0.1f,
        StaminaRecoveryCooldown = 1f,
    };

    /// <summary>
    /// Fireball runs a delay phase with Period 1, a damage phase and an object phase. Frost is a
    /// single damage phase with twice the attack.
    /// </summary>
    public static CMagicSpellDescrs Spells() => new CMagicSpellDescrs
    {
        Spells = new[]
        {
            new CMagicSpellDescr
            {
                Name = "Fireball", Stamina = 7,
                Phases = new CMagicSpellPhaseDescr[]
                {
                    new CMagicSpellPhaseDescr_Delay { Name = "cast", Period = 1 },
                    new CMagicSpellPhaseDescr_Damage { Name = "hit", Attack = 10, LevelKoeff = 1.5f, Count = 1 },
                    new CMagicSpellPhaseDescr_CreateObject { Name = "wall", Count = 1 },
                },
            },
            new CMagicSpellDescr
            {
                Name = "Frost", Stamina = 4,
                Phases = new CMagicSpellPhaseDescr[] { new CMagicSpellPhaseDescr_Damage { Name = "hit", Attack = 20, Count = 1 } },
            },
        },
    };

    /// <summary>
    /// By default every piece has attack 1, defense 2 and stamina use 1. Sword overrides these, and
    /// Shield sets only its armor factor.
    /// </summary>
    static ClothesDescr Cloth(string name, EClothesType type, string set, int attack = 1, int defense = 2, int stamina = 1) =>
        new ClothesDescr { Name = name, ClothesType = type, Set = set, Attack = attack, Defense = defense, StaminaConsumption = stamina };

    /// <summary>The five Knight pieces make the full set; MChest is a Mage chest; Sword and Shield belong to no set.</summary>
    public static Dictionary<string, ClothesDescr> Clothes() => new Dictionary<string, ClothesDescr>
    {
        ["KChest"] = Cloth("KChest", EClothesType.Chest, "Knight"),
        ["KHead"] = Cloth("KHead", EClothesType.Head, "knight"),
        ["KLegs"] = Cloth("KLegs", EClothesType.Legs, "Knight"),
        ["KHands"] = Cloth("KHands", EClothesType.Hands, "Knight"),
        ["KBack"] = Cloth("KBack", EClothesType.Back, "Knight"),
        ["MChest"] = Cloth("MChest", EClothesType.Chest, "Mage"),
        ["Sword"] = Cloth("Sword", EClothesType.Weapon, null, attack: 5, defense: 0, stamina: 2),
        ["Shield"] = new ClothesDescr { Name = "Shield", ClothesType = EClothesType.Shield, ArmorKoef = 0.25f },
    };

    /// <summary>
    /// The five pieces that make up the Knight set, ready to pass as a wearing list.
    /// </summary>
    public static readonly string[] Knight = { "KChest", "KHead", "KLegs", "KHands", "KBack" };

    /// <summary>
    /// Group decides which potions share a cooldown. rage leaves Cooldown at 0, and tough leaves
    /// MinLevel at 0.
    /// </summary>
    public static CPotionDescrs Potions() => new CPotionDescrs
    {
        Descrs = new[]
        {
            new CPotionDescr { Name = "heal", Group = 1, Cooldown = 30, MinLevel = 1,
                Actions = new[] { new CPotionAction { PotionActionType = EPotionActionTypes.Health, Value = new CPercentValue { Value = 20, Percent = true } } } },
            new CPotionDescr { Name = "heal2", Group = 1, Cooldown = 10, MinLevel = 1,
                Actions = new[] { new CPotionAction { PotionActionType = EPotionActionTypes.Health, Value = new CPercentValue { Value = 15 } } } },
            new CPotionDescr { Name = "tough", Group = 2, Cooldown = 5, Buffs = new[] { "hp10" } },
            new CPotionDescr { Name = "rage", Group = 0, MinLevel = 5 },
        },
    };

    /// <summary>
    /// Buffs are percent values with a 60 s lifetime unless one is given.
    /// </summary>
    static CBuffDescr Buff(string name, EBuffTypes type, int percent, ETemporaryStack stack, float life = 60) =>
        new CBuffDescr { Name = name, BuffType = type, Value = new CPercentValue { Value = percent, Percent = true }, StackType = stack, LifeTime = life };

    /// <summary>
    /// Keys equal the names. regen is the only AoT here: a flat 15 every 5 s over 20 s.
    /// </summary>
    public static Dictionary<string, CTemporaryDescr> Temps() => new Dictionary<string, CTemporaryDescr>
    {
        ["hp10"] = Buff("hp10", EBuffTypes.Health, 10, ETemporaryStack.NonStackable),
        ["hp10s"] = Buff("hp10s", EBuffTypes.Health, 10, ETemporaryStack.Stackable),
        ["hp20o"] = Buff("hp20o", EBuffTypes.Health, 20, ETemporaryStack.Override),
        ["str50"] = Buff("str50", EBuffTypes.Strength, 50, ETemporaryStack.NonStackable),
        ["inv"] = Buff("inv", EBuffTypes.Invulnerable, 0, ETemporaryStack.NonStackable, 30),
        ["tireless"] = Buff("tireless", EBuffTypes.Tireless, 0, ETemporaryStack.NonStackable, 30),
        ["regen"] = new CAoTDescr { Name = "regen", AoTType = EAoTTypes.HealthChange, Value = new CPercentValue { Value = 15 }, Period = 5, LifeTime = 20 },
    };

    /// <summary>Normal m0 (opened by q_open, closed by q_close), tutorial t0, normal m1.</summary>
    public static CPvECompanyDescr Maps() => new CPvECompanyDescr
    {
        MapsDescrs = new[]
        {
            new CPvEMapDescr("m0", 10, 5, 1, EPvEMapType.Normal, "q_open", "q_close"),
            new CPvEMapDescr("t0", 0, 0, 1, EPvEMapType.Tutorial, "", ""),
            new CPvEMapDescr("m1", 20, 8, 2, EPvEMapType.Normal, "", ""),
        },
    };
}

/// <summary>One owner for every interface the library's caller hands in: fixed tables, a fixed clock, recorded calls.</summary>
public class TestOwner : ICommonPlayerLogic, IEquipManagerOwner, ITemporariesContainerOwner, IDamageActorOwner, ILCEntityLogicOwner
{
    /// <summary>
    /// The owner's clock: GetNowTime returns it, and Pass moves it.
    /// </summary>
    public DateTime Now = Tables.T0;
    /// <summary>
    /// Values handed back unchanged by the matching getters below; a test can change them before
    /// building actors.
    /// </summary>
    public int Level = 1;
    public float Dispersion = 25f;
    public int MinDamage = 5;
    public float EnergyRestore = 60f;
    /// <summary>
    /// Each owner gets its own fresh tables, so one test's changes never reach another.
    /// </summary>
    public PlayerStatsDescr Stats = Tables.Stats();
    public CMagicSpellDescrs Spells = Tables.Spells();
    public CPvECompanyDescr Maps = Tables.Maps();
    public CPotionDescrs Potions = Tables.Potions();
    public Dictionary<string, ClothesDescr> Clothes = Tables.Clothes();
    /// <summary>
    /// Set names look up ignoring case, so KHead's set "knight" still resolves to this entry, which
    /// grants Fireball and bonus stats.
    /// </summary>
    public Dictionary<string, ClothesSetDescr> Sets = new Dictionary<string, ClothesSetDescr>(StringComparer.OrdinalIgnoreCase)
    {
        ["Knight"] = new ClothesSetDescr { Name = "Knight", MagicSpell = "Fireball", Value = Tables.Row(50, 10, 10, 5, 1, 1, 1) },
    };
    /// <summary>
    /// Tests may add entries, as the purge test does.
    /// </summary>
    public Dictionary<string, CTemporaryDescr> Temps = Tables.Temps();
    /// <summary>
    /// Quest names that IsQuestComplete reports as done.
    /// </summary>
    public HashSet<string> DoneQuests = new HashSet<string>();
    /// <summary>
    /// Actors registered by Player and Entity, keyed by damage subject.
    /// </summary>
    public Dictionary<DamageSubject, IDamageActor> Actors = new Dictionary<DamageSubject, IDamageActor>();
    /// <summary>
    /// Errors collects both AddError and LogError, Logs collects AddLog, and DamageLog gets one
    /// line per LogDamage.
    /// </summary>
    public List<string> Errors = new List<string>(), Logs = new List<string>(), DamageLog = new List<string>();
    /// <summary>
    /// Every reason passed to OnTemporariesContainerChange, in call order.
    /// </summary>
    public List<ETemporariesUpdateReason> Changes = new List<ETemporariesUpdateReason>();
    /// <summary>
    /// Each EnergyContainer handed to SaveEnergy.
    /// </summary>
    public List<EnergyContainer> Saved = new List<EnergyContainer>();

    public void Pass(double seconds) { Now = Now.AddSeconds(seconds); }

    public IEquipManagerOwner GetEquipManagerOwner() => this;
    public int GetPlayerLevel() => Level;
    public PlayerStatsDescr GetPlayerStatsDescr() => Stats;
    public CMagicSpellDescrs GetMagicSpellDescrs() => Spells;
    public void SaveEnergy(EnergyContainer inEnergy) => Saved.Add(inEnergy);
    public CPvECompanyDescr GetPvEMapsDescrs() => Maps;
    public float GetDamageDispercePercent() => Dispersion;
    public int GetDamageMinPercent() => MinDamage;
    public float GetEnergyRestoreTime() => EnergyRestore;
    /// <summary>
    /// Both stamina values come from the stats table, so a change to Stats reaches them.
    /// </summary>
    public float GetStaminaRecoveryCooldown() => Stats.StaminaRecoveryCooldown;
    public float GetStaminaRecovery() => Stats.StaminaRecovery;
    public void AddLog(string inMsg) => Logs.Add(inMsg);
    public void AddError(string inMsg) => Errors.Add(inMsg);
    public DateTime GetNowTime() => Now;
    /// <summary>
    /// These return null, so callers get no spell timings, no set from equipment, no quests and no
    /// temporary descriptor collection.
    /// </summary>
    public CMagicSpellPhaseDescr_Damage GetTestSpellDamageTimings() => null;
    public ClothesSetDescr GetClothesSetDescrFromEquipments() => null;
    public ClothesSetDescr GetClothesSetDescrFromEquipments(EClothesInterfaceGroup inCat) => null;
    public CQuestStates GetPlayerQuests() => null;
    /// <summary>
    /// Map lookup is delegated to the maps table.
    /// </summary>
    public CPvEMapDescr GetMapDescr(SAdvPlayerId inDefCatacombId) => Maps.GetMapDescr(inDefCatacombId);
    public bool IsQuestComplete(string inOpenQuest) => DoneQuests.Contains(inOpenQuest);
    public CPotionDescrs GetPotionDescrs() => Potions;
    public CTemporaryDescrs GetTemporaryDescrs() => null;
    /// <summary>
    /// Returns the descriptor only when its kind matches. A Buff request for regen gives null,
    /// which the container reports as unknown.
    /// </summary>
    public CTemporaryDescr GetTemporaryDescr(ETemporaryType inType, string inName) =>
        Temps.TryGetValue(inName, out var d) && d.GetTemporaryType() == inType ? d : null;
    public void OnTemporariesContainerChange(ETemporariesUpdateReason inReason) => Changes.Add(inReason);

    public ClothesDescr GetClothesDescr(string inName) => Clothes.TryGetValue(inName, out var d) ? d : null;
    public ClothesSetDescr GetClothesSet(string inName) => Sets.TryGetValue(inName, out var d) ? d : null;

    /// <summary>
    /// Every caller gets this same subject, and the container tests expect it as the states'
    /// subject.
    /// </summary>
    public DamageSubject GetDamageSubject() => new DamageSubject(EDamageSubjectType.Monster, 77);

    public IDamageActor GetDamageActor(DamageSubject inSubject) => Actors.TryGetValue(inSubject, out var a) ? a : null;
    /// <summary>
    /// Records only the damage name and the destination subject.
    /// </summary>
    public void LogDamage(string inDamageName, DamageDestination inDestination, DamageState inState, long inDmgOpId) =>
        DamageLog.Add(inDamageName + " " + inDestination.Subject);

    public void LogError(string inText) => Errors.Add(inText);

    /// <summary>A player at the owner's level; the actor is registered so the owner resolves it.</summary>
    public CommonPlayerLogic Player(long id = 1, params string[] wearing)
    {
        // The player reads its level, tables and clock from this owner.
        var p = new CommonPlayerLogic(this, id);
        // Loads the given names as worn equipment; with none, the player wears nothing.
        p.Equipments.Load(wearing, null);
        // Registered under its subject so GetDamageActor can find it. A later actor with the same
        // subject replaces it.
        Actors[p.GetDamageSubject()] = p;
        return p;
    }

    public CLCEntityLogic Entity(long id, int health, string spell = "Frost", int level = 1)
    {
        // A catacomb entity named totem with the given health, spell and level, which also reads
        // its tables from this owner.
        var e = new CLCEntityLogic(this, new CLocalCatacombEntityDescr { Name = "totem", MagicSpell = spell, Health = health },
            new CLCEntityState { Name = "totem", Id = id, Level = level });
        // Registered like a player, so damage can reach it through GetDamageActor.
        Actors[e.GetDamageSubject()] = e;
        return e;
    }
}

/// <summary>A damage source of a chosen damage type and level, for hits that CommonPlayerLogic never deals itself.</summary>
public class SourceActor : IDamageActor
{
    /// <summary>
    /// The damage type and level this source reports; a test can set them to change the hit.
    /// </summary>
    public EDamageType Type = EDamageType.HP;
    public int Level = 1;
    public bool CheckDamageValueBeforeAttack(EHitName inHitName, int inValue, ref string sErrCode) => true;
    /// <summary>
    /// Accepts every hit and reports an empty damage state, so it never takes damage.
    /// </summary>
    public bool SetDamage(long inDmgOpId, IDamageActor inSource, int inValue, bool inWasShielded, ref string sErrCode, out DamageState outDamageState)
    { outDamageState = new DamageState(); return true; }
    public void AfterAttack(EHitName inHitName, out DamageState outDamageState) { outDamageState = new DamageState(); }
    public bool CheckSpellDamageBeforeAttack(CSpellPair inSpellPair, ref string sErrCode) => true;
    public bool SetSpellDamage(long inDmgOpId, IDamageActor inSource, CSpellPair inSpellPair, bool inWasShielded, ref string sErrCode, out DamageState outDamageState)
    { outDamageState = new DamageState(); return true; }
    public void AfterSpellAttack(CSpellPair inSpellPair, out DamageState outDamageState) { outDamageState = new DamageState(); }
    /// <summary>
    /// Never dies, so a battle never ends on this source's side.
    /// </summary>
    public bool IsDead() => false;
    public int GetLevel() => Level;
    public EDamageType GetDamageType() => Type;
}
