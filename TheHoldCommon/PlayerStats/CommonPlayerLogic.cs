/*
 * Keeps one player's combat and resource state and works out the stats derived from it. Level
 * values come from the ICommonPlayerLogic owner, and equipment and active buffs are added on top.
 * Login or load data fills the fields. Hits, spells, potions and over-time effects then change hp
 * damage and stamina through the damage and temporaries helpers, each of which gets this object as
 * its owner. Energy changes go back to the owner through SaveEnergy. The constructor does not
 * create the stamina and energy containers. Energy arrives through the load methods or
 * SetNewEnergy, and stamina is only ever replaced through SetNewStamina.
 */
#region

using System;
using System.Collections.Generic;
using TheHoldCommon.Achievments;
using TheHoldCommon.Buffs;
using TheHoldCommon.ClothesDatas;
using TheHoldCommon.Damage;
using TheHoldCommon.MagicSpells;
using TheHoldCommon.OperationData;
using TheHoldCommon.PlayerStats;
using TheHoldCommon.PvE;
using TheHoldCommon.PvP;
using TheHoldCommon.Support;

#endregion

namespace TheHoldCommon.PlayerStats
{
    /// <summary>
    /// Services the player logic calls back into: the player's level, the stat, spell, map, potion
    /// and temporary descriptions, energy persistence, logging, the clock, quest checks, and notice
    /// of changes to temporaries.
    /// </summary>
    public interface ICommonPlayerLogic
    {
        TheHoldCommon.Equipment.IEquipManagerOwner GetEquipManagerOwner();
        int GetPlayerLevel();
        PlayerStatsDescr GetPlayerStatsDescr();
        CMagicSpellDescrs GetMagicSpellDescrs();

        /// <summary>
        /// Called after RestoreFullEnergy, RestoreEnergy, SpendEnergy and a successful
        /// TryToWithdrawEnergy. SetNewEnergy does not call it.
        /// </summary>
        void SaveEnergy(EnergyContainer inEnergy);

        CPvECompanyDescr GetPvEMapsDescrs();
        /// <summary>
        /// Read as a percentage of the current strength; it sets how far damage may spread above
        /// and below that strength.
        /// </summary>
        float GetDamageDispercePercent();
        /// <summary>
        /// SetDamage uses this value directly, truncated to an int, as the lowest hp change a hit
        /// can cause.
        /// </summary>
        int GetDamageMinPercent();
        float GetEnergyRestoreTime();
        float GetStaminaRecoveryCooldown();
        float GetStaminaRecovery();

        void AddLog(string inMsg);
        void AddError(string inMsg);

        DateTime GetNowTime();
        CMagicSpellPhaseDescr_Damage GetTestSpellDamageTimings();

        ClothesSetDescr GetClothesSetDescrFromEquipments();
        ClothesSetDescr GetClothesSetDescrFromEquipments(EClothesInterfaceGroup inCat);


        TheHoldCommon.Quests.CQuestStates GetPlayerQuests();
        /// <summary>
        /// Its OpenQuest and CloseQuest decide whether a PvE target can be attacked.
        /// </summary>
        CPvEMapDescr GetMapDescr(SAdvPlayerId inDefCatacombId);
        bool IsQuestComplete(string inOpenQuest);

        CPotionDescrs GetPotionDescrs();
        CTemporaryDescrs GetTemporaryDescrs();
        CTemporaryDescr GetTemporaryDescr(ETemporaryType inType, string inName);
        /// <summary>
        /// Receives the container's change notices, which CommonPlayerLogic passes on unchanged.
        /// </summary>
        void OnTemporariesContainerChange(ETemporariesUpdateReason inReason);
    }

    /// <summary>
    /// Passes itself as the owner to CHpDamage, CTemporariesContainer and the stamina and energy
    /// containers, so their values are computed from this object's stats and clock.
    /// </summary>
    public class CommonPlayerLogic : IStaminaParamOwner, IDamageActor, IEnergyParamOwner, ITemporariesContainerOwner,
        IHpDamageOwner
    {
        /// <summary>
        /// Key tells whether the check passed. When it fails, UseBattlePotion copies Value into
        /// sErrCode.
        /// </summary>
        public delegate KeyValuePair<bool, string> DPredicate<T>(T obj);

        /// <summary>
        /// The seed is the millisecond part of the current time, 0 to 999, so instances made in the
        /// same millisecond draw the same sequence.
        /// </summary>
        private readonly Random _rnd = new Random(DateTime.Now.Millisecond);
        private readonly ICommonPlayerLogic _owner;
        private string _playername;
        private long _id;
        private EPlayerAdminRank _adminRank = EPlayerAdminRank.User;
        private readonly CHpDamage _hpdamage;
        private readonly TheHoldCommon.Equipment.EquipManager _equipments;
        /// <summary>
        /// Id of the last damage operation applied. It starts at long.MinValue so that
        /// ApplyDamageState accepts the first id it gets.
        /// </summary>
        private long _DmgOpId = long.MinValue;

        private StaminaContainer _stamina;
        private EnergyContainer _energy;
        private CBattlePotions _battlePotions;
        private byte _league;
        private CAchievData _achievdata;
        private readonly CTemporariesContainer _temporaries;


        public long Id
        {
            get { return _id; }
        }

        public string Playername
        {
            get { return _playername; }
        }

        public EPlayerAdminRank AdminRank
        {
            get { return _adminRank; }
            set { _adminRank = value; }
        }

        public TheHoldCommon.Equipment.EquipManager Equipments
        {
            get { return _equipments; }
        }

        public StaminaContainer Stamina
        {
            get { return _stamina; }
        }

        /// <summary>
        /// Accumulated damage held by CHpDamage, not remaining health. GetHp returns the remaining
        /// value.
        /// </summary>
        public int HpDamage
        {
            get { return _hpdamage.Value; }
        }

        public EnergyContainer Energy
        {
            get { return _energy; }
        }

        public CBattlePotions BattlePotions
        {
            get { return _battlePotions; }
        }

        public byte LeagueIndex
        {
            get { return _league; }
        }

        public CAchievData AchievData
        {
            get { return _achievdata; }
        }

        public CTemporariesContainer Temporaries
        {
            get { return _temporaries; }
        }

        /// <summary>
        /// _owner must be assigned first, because the equipment manager is built from
        /// _owner.GetEquipManagerOwner(). The name stays empty until SetPlayerName or a load method
        /// sets it.
        /// </summary>
        public CommonPlayerLogic(ICommonPlayerLogic owner, long id)
        {
            _owner = owner;
            _playername = string.Empty;
            _id = id;
            _hpdamage = new CHpDamage(this);
            _equipments = new TheHoldCommon.Equipment.EquipManager(_owner.GetEquipManagerOwner());
            _battlePotions = new CBattlePotions();
            _achievdata = new CAchievData();

            _temporaries = new CTemporariesContainer(this);
        }

        /// <summary>
        /// Produces "name[id]", for example "Hero[42]". ApplyDamageState uses it in debug lines.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}[{1}]", _playername, _id);
        }

        #region

        public void SetPlayerName(string inPlayerName)
        {
            _playername = inPlayerName;
        }

        public void SetLeagueIndex(byte inLeagueIndex)
        {
            _league = inLeagueIndex;
        }

        /// <summary>
        /// Overwrites id, rank, energy, potions, name, league and achievements from the login
        /// answer. Equipment is loaded only when the answer carries it; otherwise the current
        /// equipment stays. Achievements are assigned even when null, unlike in SetAchievsData.
        /// </summary>
        public void SetAnswerLoginData(AnswerLoginData inData)
        {
            _id = inData.Id;
            _adminRank = inData.AdminRank;
            if (inData.Equipment != null)
            {
                _equipments.Load(inData.Equipment.Equipment, inData.Equipment.EquipInventory);
            }

            _energy = inData.Energy;
            _battlePotions = inData.BattlePotions;
            _playername = inData.PlayerName;
            _league = inData.LeagueIndex;
            _achievdata = inData.Achievs;
        }

        /// <summary>
        /// Sets the same fields, in the same way, as SetAnswerLoginData, but from CPlayerLoadData.
        /// </summary>
        public void SetPlayerLoadData(CPlayerLoadData inData)
        {
            _id = inData.Id;
            _adminRank = inData.AdminRank;
            if (inData.Equipment != null)
            {
                _equipments.Load(inData.Equipment.Equipment, inData.Equipment.EquipInventory);
            }

            _energy = inData.Energy;
            _battlePotions = inData.BattlePotions;
            _playername = inData.PlayerName;
            _league = inData.LeagueIndex;
            _achievdata = inData.Achievs;
        }

        #endregion

        #region IStaminaParamOwner

        /// <summary>
        /// Adds level health, equipment health and active buffs, then clamps the result to at least
        /// 1. For example 100 + 20 - 150 = -30 becomes 1.
        /// </summary>
        public int GetMaxHp()
        {
            var lvl = _owner.GetPlayerLevel();
            int hp = _owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Health;
            hp += _equipments.GetEquipmentHealth();

            hp += GetBuffsMaxHp();

            if (hp < 1) hp = 1;

            return hp;
        }

        /// <summary>
        /// Counts any CBuff of the given type that is in the container. Unlike GetBuffedValue, it
        /// does not check expiry here.
        /// </summary>
        private bool IsBuffPresent(EBuffTypes inBuffType)
        {
            return _temporaries.Find(t =>
            {
                var buff = t as CBuff;
                if (buff == null) return false;

                return (buff.BuffType == inBuffType);
            }) != null;
        }

        /// <summary>
        /// Hp counts as frozen while an Invulnerable buff is present.
        /// </summary>
        public bool IsHpFrozen()
        {
            if (IsBuffPresent(EBuffTypes.Invulnerable)) return true;

            return false;
        }

        /// <summary>
        /// Stamina counts as frozen while a Tireless buff is present.
        /// </summary>
        public bool IsStaminaFrozen()
        {
            if (IsBuffPresent(EBuffTypes.Tireless)) return true;

            return false;
        }

        public int GetHp()
        {
            return _hpdamage.GetHp();
        }

        /// <summary>
        /// Both values are read through GetValue(this) at the current time. The change is the new
        /// value minus the old: old 40 and new 55 give 15.
        /// </summary>
        public void SetNewStamina(StaminaContainer inStam, out int outStamNow, out int outStamChange)
        {
            var stamNow = _stamina.GetValue(this);
            _stamina = inStam;
            outStamNow = _stamina.GetValue(this);
            outStamChange = outStamNow - stamNow;
        }

        /// <summary>
        /// Same as the overload above, but only the change is returned.
        /// </summary>
        public void SetNewStamina(StaminaContainer inStam, out int outStamChange)
        {
            var stamNow = _stamina.GetValue(this);
            _stamina = inStam;
            var stamNew = _stamina.GetValue(this);
            outStamChange = stamNew - stamNow;
        }

        /// <summary>
        /// Adds level constitution, equipment armor and buffs, with a floor of 1. SetDamage
        /// subtracts this value from each incoming hp hit.
        /// </summary>
        public int GetConstitution()
        {
            var lvl = _owner.GetPlayerLevel();
            int con = _owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Constitution;
            con += _equipments.GetEquipmentArmor();

            con += GetBuffsConstitution();

            if (con < 1) con = 1;

            return con;
        }

        public int GetStamina()
        {
            return _stamina.GetValue(this);
        }

        public bool IsTired()
        {
            return _stamina.IsTired(this);
        }

        /// <summary>
        /// Scales total strength by the hit's factor from the stat description and truncates.
        /// Strength 25 with factor 0.7 gives 17.
        /// </summary>
        public int GetStrength(EHitName inHitName)
        {
            float strKoef = _owner.GetPlayerStatsDescr().GetStrengthKoef(inHitName);
            return (int) (GetStrength() * strKoef);
        }

        public int GetStrength()
        {
            var lvl = _owner.GetPlayerLevel();
            int str = _owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Strength;
            str += _equipments.GetEquipmentStrength();

            str += GetBuffsStrength();

            if (str < 1) str = 1;

            return str;
        }

        /// <summary>
        /// The GetPartsOf methods return (level value, equipment value) and leave out buffs, so
        /// their sum can differ from the matching max or total getter.
        /// </summary>
        public KeyValuePair<int, int> GetPartsOfStamina()
        {
            var lvl = _owner.GetPlayerLevel();
            return new KeyValuePair<int, int>(_owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Stamina,
                _equipments.GetEquipmentStamina());
        }

        public KeyValuePair<int, int> GetPartsOfHealth()
        {
            var lvl = _owner.GetPlayerLevel();
            return new KeyValuePair<int, int>(_owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Health,
                _equipments.GetEquipmentHealth());
        }

        public KeyValuePair<int, int> GetPartsOfStrength()
        {
            var lvl = _owner.GetPlayerLevel();
            return new KeyValuePair<int, int>(_owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Strength,
                _equipments.GetEquipmentStrength());
        }

        /// <summary>
        /// Armor pairs the level Constitution with the equipment armor, the same terms
        /// GetConstitution adds.
        /// </summary>
        public KeyValuePair<int, int> GetPartsOfArmor()
        {
            var lvl = _owner.GetPlayerLevel();
            return new KeyValuePair<int, int>(_owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Constitution,
                _equipments.GetEquipmentArmor());
        }

        #endregion

        #region IEnergyParamOwner

        /// <summary>
        /// When PercentOrValue is set, Value is passed as a percentage. Otherwise it is truncated
        /// to an int energy amount.
        /// </summary>
        public int GetSecondToEnergyValue(CEnergyBuyingRequestData inBuyingRequestData)
        {
            if (inBuyingRequestData.PercentOrValue)
                return _energy.GetSecondToEnergyPercent(this, inBuyingRequestData.Value);
            return _energy.GetSecondToEnergyValue(this, (int) inBuyingRequestData.Value);
        }

        /// <summary>
        /// Resets the container first and then saves it, so the owner stores the refilled state.
        /// </summary>
        public void RestoreFullEnergy()
        {
            _energy.Reset();
            _owner.SaveEnergy(_energy);
        }

        public void RestoreEnergy(CEnergyBuyingRequestData inBuyingRequestData)
        {
            _energy.RestoreEnergy(this, inBuyingRequestData);
            _owner.SaveEnergy(_energy);
        }

        /// <summary>
        /// Looks up the cost for the current level. A missing level entry is logged and gives cost
        /// 0. Battle types other than PvP and PvE also cost 0.
        /// </summary>
        public int GetEnergyCost(EBattleType inBattleType)
        {
            var lvl = _owner.GetPlayerLevel();
            var val = _owner.GetPlayerStatsDescr().GetUpgradeValue(lvl);
            if (val == null)
            {
                AddError(string.Format("PlayerStatValue == null for {0} pllvl!", lvl));
                return 0;
            }

            switch (inBattleType)
            {
                case EBattleType.PvP:
                    return val.EnergyPvPCost;
                case EBattleType.PvE:
                    return val.EnergyPvECost;
            }

            return 0;
        }


        /// <summary>
        /// Gives the same answer as IsEnergyEnough, but reads the container directly. It does not
        /// spend or save anything.
        /// </summary>
        public bool CheckWithdrawEnergy(EBattleType inBattleType)
        {
            var costOfBattle = GetEnergyCost(inBattleType);
            return (_energy.GetValue(this) >= costOfBattle);
        }

        /// <summary>
        /// Saves through the owner only when the container reports that the withdrawal succeeded.
        /// </summary>
        public bool TryToWithdrawEnergy(EBattleType inBattleType)
        {
            var costOfBattle = GetEnergyCost(inBattleType);
            var result = _energy.TryToWithdrawEnergy(costOfBattle, this);
            if (result) _owner.SaveEnergy(_energy);
            return result;
        }

        #endregion

        /// <summary>
        /// For PvE the open-quest gate is checked first, then the close-quest gate, and energy only
        /// after both. For example, an unfinished OpenQuest returns OpenQuestNotComplete even when
        /// energy is also short. outDetails gets the quest name only if the caller passed a
        /// non-null string.
        /// </summary>
        public ECatacombAttackPossibility GetCatacombAttackPossibility(SAdvPlayerId inDefCatacombId,
            ref string outDetails)
        {
            if (inDefCatacombId.GetBattleType() == EBattleType.PvE)
            {
                var map = _owner.GetMapDescr(inDefCatacombId);
                if (!string.IsNullOrEmpty(map.OpenQuest) && !_owner.IsQuestComplete(map.OpenQuest))
                {
                    if (outDetails != null)
                        outDetails = map.OpenQuest;
                    return ECatacombAttackPossibility.OpenQuestNotComplete;
                }
                if (!string.IsNullOrEmpty(map.CloseQuest) && _owner.IsQuestComplete(map.CloseQuest))
                {
                    if (outDetails != null)
                        outDetails = map.CloseQuest;
                    return ECatacombAttackPossibility.CloseQuestComplete;
                }
            }

            if (!IsEnergyEnough(inDefCatacombId.GetBattleType()))
                return ECatacombAttackPossibility.EnergyNotEnough;

            return ECatacombAttackPossibility.Accessable;
        }

        /// <summary>
        /// Turns a refusal into an error code such as "map_open_quest_not_complete:questname" or
        /// "energy_not_enough". Accessable, and any value not listed, returns true.
        /// </summary>
        public bool AttackOtherCatacombCheck(SAdvPlayerId inDefCatacombId, out string sErrCode)
        {
            sErrCode = string.Empty;
            string details = string.Empty;
            switch (GetCatacombAttackPossibility(inDefCatacombId, ref details))
            {
                case ECatacombAttackPossibility.CloseQuestComplete:
                    sErrCode = "map_close_quest_complete:" + details;
                    return false;
                case ECatacombAttackPossibility.OpenQuestNotComplete:
                    sErrCode = "map_open_quest_not_complete:" + details;
                    return false;
                case ECatacombAttackPossibility.EnergyNotEnough:
                    sErrCode = "energy_not_enough";
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A revenge attack has no quest gate and is checked only against the PvP energy cost.
        /// </summary>
        public bool AttackRevengeCatacombCheck(out string sErrCode)
        {
            sErrCode = string.Empty;
            if (!IsEnergyEnough(EBattleType.PvP))
            {
                sErrCode = "energy_not_enough";
                return false;
            }
            return true;
        }

        /// <summary>
        /// The change is new minus old energy, both read at the current time. The new container is
        /// not saved.
        /// </summary>
        public void SetNewEnergy(EnergyContainer inEnergy, out int outChange)
        {
            var oldEnergy = _energy.GetValue(this);
            _energy = inEnergy;

            var newEnergy = _energy.GetValue(this);
            outChange = newEnergy - oldEnergy;
        }

        /// <summary>
        /// Replaces the container without working out a change and without saving.
        /// </summary>
        public void SetNewEnergy(EnergyContainer inEnergy)
        {
            _energy = inEnergy;
        }

        /// <summary>
        /// Makes no balance check before spending; TryToWithdrawEnergy is the checked path. Saves
        /// afterwards in every case.
        /// </summary>
        public void SpendEnergy(EBattleType inBattleType)
        {
            var costOfBattle = GetEnergyCost(inBattleType);
            _energy.Spend(costOfBattle, this);
            _owner.SaveEnergy(_energy);
        }

        public int GetEnergyValue()
        {
            return _energy.GetValue(this);
        }

        public bool IsEnergyEnough(EBattleType inBattleType)
        {
            var costOfBattle = GetEnergyCost(inBattleType);
            return (GetEnergyValue() >= costOfBattle);
        }

        public float GetEnergyRestoreTime()
        {
            return _owner.GetEnergyRestoreTime();
        }

        /// <summary>
        /// The maximum comes from the level entry alone, with no equipment or buffs. A missing
        /// entry is logged and gives 0.
        /// </summary>
        public int GetMaxEnergy()
        {
            var lvl = _owner.GetPlayerLevel();
            var val = _owner.GetPlayerStatsDescr().GetUpgradeValue(lvl);
            if (val == null)
            {
                AddError(string.Format("PlayerStatValue == null for {0} pllvl!", lvl));
                return 0;
            }
            return val.Energy;
        }

        /// <summary>
        /// Read from the stat description, not from the owner's GetStaminaRecoveryCooldown.
        /// </summary>
        public float GetStaminaRecoveryCooldown()
        {
            return _owner.GetPlayerStatsDescr().StaminaRecoveryCooldown;
        }

        /// <summary>
        /// Multiplies the recovery rate by level stamina only. For example a rate of 0.05 with 200
        /// stamina gives 10.
        /// </summary>
        public float GetStaminaRecovery()
        {
            var lvl = _owner.GetPlayerLevel();
            var val = _owner.GetPlayerStatsDescr().GetUpgradeValue(lvl);

            return _owner.GetPlayerStatsDescr().StaminaRecovery * val.Stamina;
        }

        /// <summary>
        /// Adds level stamina, equipment stamina and buffs, with a floor of 1.
        /// </summary>
        public int GetMaxStamina()
        {
            var lvl = _owner.GetPlayerLevel();
            int stam = _owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Stamina;
            stam += _equipments.GetEquipmentStamina();

            stam += GetBuffsMaxStamina();

            if (stam < 1) stam = 1;

            return stam;
        }

        public void AddLog(string inMsg)
        {
            _owner.AddLog(inMsg);
        }

        public void AddError(string inMsg)
        {
            _owner.AddError(inMsg);
        }

        public DateTime GetNowTime()
        {
            return _owner.GetNowTime();
        }

        /// <summary>
        /// Builds a text such as "equip 3, hit 10" from the same two terms that
        /// GetSpendStaminaOnHit adds.
        /// </summary>
        public string GetSpendStaminaOnHitReport(EHitName inHitName)
        {
            int equipConsumption = _equipments.GetEquipmentStaminaConsumption();
            int hitConsumption = _owner.GetPlayerStatsDescr().GetStaminaUsing(inHitName);

            return string.Format("equip {0}, hit {1}", equipConsumption, hitConsumption);
        }

        /// <summary>
        /// The cost is the equipment's per-hit consumption plus the hit's own cost.
        /// </summary>
        public int GetSpendStaminaOnHit(EHitName inHitName)
        {
            int equipConsumption = _equipments.GetEquipmentStaminaConsumption();
            int hitConsumption = _owner.GetPlayerStatsDescr().GetStaminaUsing(inHitName);
            return equipConsumption + hitConsumption;
        }

        /// <summary>
        /// Spends the equipment and hit costs together and reports the new container and its
        /// change, new minus old. It always returns true and never sets sErrCode.
        /// </summary>
        public bool SpendStaminaOnHit(EHitName inHitName, ref string sErrCode, out SpendStaminaOnHitAnswer answer)
        {
            int oldStamina = _stamina.GetValue(this);
            int equipConsumption = _equipments.GetEquipmentStaminaConsumption();
            int hitConsumption = _owner.GetPlayerStatsDescr().GetStaminaUsing(inHitName);
            _stamina.Spend(equipConsumption + hitConsumption, this);

            answer = new SpendStaminaOnHitAnswer
            {
                Stamina = _stamina,
                StaminaChange = _stamina.GetValue(this) - oldStamina,
            };
            return true;
        }

        /// <summary>
        /// Returns -1 when the spell has no description. Unlike SpendStaminaOnMagic, it does not
        /// check the clothes set.
        /// </summary>
        public int GetSpendStaminaOnMagic(string inMagicSpell)
        {
            var descr = _owner.GetMagicSpellDescrs().GetDescr(inMagicSpell);
            if (descr == null) return -1;
            return descr.Stamina;
        }

        /// <summary>
        /// CheckSpellPresent runs first. On failure the answer carries the current stamina with
        /// zero change and nothing is spent. After it passes, GetDescr cannot be null, because that
        /// check already looked the spell up.
        /// </summary>
        public bool SpendStaminaOnMagic(string inMagicSpell, ref string sErrCode, out SpendStaminaOnHitAnswer answer)
        {
            if (!CheckSpellPresent(inMagicSpell, ref sErrCode))
            {
                answer = new SpendStaminaOnHitAnswer
                {
                    Stamina = _stamina,
                    StaminaChange = 0,
                };
                return false;
            }

            var descr = _owner.GetMagicSpellDescrs().GetDescr(inMagicSpell);

            int oldStamina = _stamina.GetValue(this);
            _stamina.Spend(descr.Stamina, this);

            answer = new SpendStaminaOnHitAnswer
            {
                Stamina = _stamina,
                StaminaChange = _stamina.GetValue(this) - oldStamina,
            };
            return true;
        }

        public float GetTimeSinceLastStaminaSpend()
        {
            return _stamina.GetTimeSinceLastSpend(this);
        }

        /// <summary>
        /// Spends the given amount with no check here.
        /// </summary>
        public void SpendStamina(int spendval)
        {
            _stamina.Spend(spendval, this);
        }

        /// <summary>
        /// Resets hp damage and stamina only; energy, potions and temporaries are left alone.
        /// </summary>
        public void RefreshStaminaAndLife()
        {
            _hpdamage.Reset();
            _stamina.Reset();
        }

        #region IDamageTarget

        /// <summary>
        /// Integer-halves per-hit strength when stamina is at or below 0. The spread is percent ×
        /// strength / 100. Strength 45 with 20% gives (36, 54). At zero stamina 22 gives a spread
        /// of 4.4 and the range (17, 26). The minimum is floored at 0.
        /// </summary>
        public KeyValuePair<int, int> GetPlayerDamageRange(EHitName inHitName)
        {
            var curStrength = GetStrength(inHitName);
            if (GetStamina() <= 0)
                curStrength = curStrength/2;

            float curDisperce = _owner.GetDamageDispercePercent()*curStrength/100f;
            var dmg_min = (int)(curStrength - curDisperce);
            if (dmg_min < 0) dmg_min = 0;
            var dmg_max = (int)(curStrength + curDisperce);
            return new KeyValuePair<int, int>(dmg_min, dmg_max);
        }

        /// <summary>
        /// Random.Next excludes max, so a rolled value never reaches dmg_max. When min equals max
        /// it returns min.
        /// </summary>
        private int GetRandomRange(int min, int max)
        {
            return _rnd.Next(min, max);
        }

        /// <summary>
        /// A dead player deals 0. Otherwise the rolled value is scaled by the animation factor and
        /// truncated, so a roll of 40 with 1.25 gives 50.
        /// </summary>
        public int GetPlayerDamage(EHitName inHitName, float inAnimKoef)
        {
            if (IsDead()) return 0;
            var dmg_range = GetPlayerDamageRange(inHitName);
            return (int)(GetRandomRange(dmg_range.Key, dmg_range.Value) * inAnimKoef);
        }

        public long GetDamageOperationalId()
        {
            return _DmgOpId;
        }


        public bool IsDead()
        {
            return _hpdamage.IdDead();
        }


        public void GetLoot(CLoot outLoots)
        {
        }

        public int GetLevel()
        {
            return _owner.GetPlayerLevel();
        }

        /// <summary>
        /// Halves strength on IsTired(), while GetPlayerDamageRange halves on stamina at or below
        /// 0, so the two can use different strengths. Only the upper bound is checked, giving
        /// errors such as "damage_too_high:60&gt;54".
        /// </summary>
        public bool CheckDamageValueBeforeAttack(EHitName inHitName, int inValue, ref string sErrCode)
        {
            if (IsDead())
            {
                sErrCode = "attacker_dead";
                return false;
            }
            {
                int curStrength = GetStrength(inHitName);
                if (IsTired()) curStrength = curStrength/2;

                float curDisperce = _owner.GetDamageDispercePercent()*curStrength/100f;
                var dmg_max = (int)(curStrength + curDisperce);

                if (inValue > dmg_max)
                {
                    sErrCode = string.Format("damage_too_high:{0}>{1}", inValue, dmg_max);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Snapshot of the current hp damage, stamina and subject, with both changes at zero.
        /// SetDamage and the After methods start from it.
        /// </summary>
        private DamageState GetCurrentDamageState()
        {
            return new DamageState
            {
                HpDamage = _hpdamage.Value,
                HpChange = 0,
                StaminaState = _stamina,
                StaminaChange = 0,
                SubjectDisabled = false,
                Subject = GetDamageSubject(),
            };
        }

        /// <summary>
        /// Records the operation id before anything else. For hp types the hit loses constitution,
        /// a shield then removes part by the armor factor, and the result is floored. Example: 50 -
        /// 20 = 30, shielded at 0.4 gives (int)18 with Shielded 12. A hit of 15 gives -5, which the
        /// floor raises. Always returns true.
        /// </summary>
        public bool SetDamage(long inDmgOpId, IDamageActor inSource, int inValue, bool inWasShielded, ref string sErrCode,
            out DamageState outDamageState)
        {
            _DmgOpId = inDmgOpId;
            outDamageState = GetCurrentDamageState();
            var oldStamina = _stamina.GetValue(this);
            var datype = inSource.GetDamageType();
            if (datype == EDamageType.HP || datype == EDamageType.ST_HP)
            {
                int con = GetConstitution();
                int hp_change = inValue - con;
                if (inWasShielded)
                {
                    int newDamage = (int)(hp_change * (1f - _equipments.GetArmorKoef()));
                    outDamageState.Shielded = hp_change - newDamage;
                    hp_change = newDamage;
                }
                float minDamPercent = _owner.GetDamageMinPercent();
                hp_change = Math.Max(hp_change, (int) minDamPercent);
                if (hp_change < 0) hp_change = 0;
                _hpdamage.Change(hp_change);
            }

            if (datype == EDamageType.ST || datype == EDamageType.ST_HP)
            {
                // For ST and ST_HP the full incoming value is spent from stamina, without
                // constitution or shield, so ST_HP costs both pools at different amounts.
                _stamina.Spend(inValue, this);
            }

            // Change values are computed against the snapshot taken on entry.
            outDamageState.HpChange = _hpdamage.Value - outDamageState.HpDamage;
            outDamageState.HpDamage = _hpdamage.Value;
            outDamageState.StaminaState = _stamina;
            outDamageState.StaminaChange = _stamina.GetValue(this) - oldStamina;

            outDamageState.CurrHp = GetHp();
            outDamageState.IsDead = IsDead();
            return true;
        }

        /// <summary>
        /// A player always deals hp damage, so SetDamage on a target takes only its HP branch for a
        /// player's hits.
        /// </summary>
        public EDamageType GetDamageType()
        {
            return EDamageType.HP;
        }

        public void AfterAttack(EHitName inHitName, out DamageState outDamageState)
        {
            outDamageState = GetCurrentDamageState();
        }

        /// <summary>
        /// Sets the damage to the state's absolute HpDamage. The stamina in the state is not
        /// applied. A line such as "Hero[42]: dmg 10-&gt;25" is added, so outDebugInfo must be
        /// non-null.
        /// </summary>
        public bool ApplyDamageState(long inDmgOpId, DamageState inDamageState, List<string> outDebugInfo)
        {
            // A state whose id is lower than the last damage operation or applied state is
            // ignored. Equal ids are applied, so the same state can be sent again.
            if (_DmgOpId > inDmgOpId) return false;
            _DmgOpId = inDmgOpId;
            var preValue = _hpdamage.Value;
            _hpdamage.Set(inDamageState.HpDamage);
            outDebugInfo.Add(string.Format("{0}: dmg {1}->{2}", this, preValue, _hpdamage.Value));
            return true;
        }

        /// <summary>
        /// Identifies this player as a Hero subject by its Id.
        /// </summary>
        public DamageSubject GetDamageSubject()
        {
            return new DamageSubject {Id = Id, SubjectType = EDamageSubjectType.Hero};
        }

        #endregion

        #region IMagicTarget

        /// <summary>
        /// The spell must be granted by the equipped set and have a create-entity phase. The phase
        /// lookup may write its own sErrCode.
        /// </summary>
        public bool CheckSpellCreateEntity(CSpellPair inSpellPair, ref string sErrCode)
        {
            if (!CheckSpellPresent(inSpellPair.Spell, ref sErrCode))
                return false;

            if (_owner.GetMagicSpellDescrs().GetCreateEntityPhase(inSpellPair.Spell, inSpellPair.Phase, ref sErrCode) == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The dead check comes first, so a dead caster gets "attacker_dead" before any spell
        /// lookup.
        /// </summary>
        public bool CheckSpellDamageBeforeAttack(CSpellPair inSpellPair, ref string sErrCode)
        {
            if (IsDead())
            {
                sErrCode = "attacker_dead";
                return false;
            }

            if (!CheckSpellPresent(inSpellPair.Spell, ref sErrCode))
                return false;

            if (_owner.GetMagicSpellDescrs().GetDamagePhase(inSpellPair.Spell, inSpellPair.Phase, ref sErrCode) == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Four checks, in order: the spell is described, a common equipment set is worn, that set
        /// has a description, and the set's MagicSpell equals the name. The last comparison is
        /// ordinal and case-sensitive. Each failure writes its own sErrCode.
        /// </summary>
        public bool CheckSpellPresent(string inSpellName, ref string sErrCode)
        {
            if (_owner.GetMagicSpellDescrs().GetDescr(inSpellName) == null)
            {
                sErrCode = string.Format("Spell {0} absents in descrs.", inSpellName);
                return false;
            }

            var clothesSetName = Equipments.GetCommonEquipSet();
            if (string.IsNullOrEmpty(clothesSetName))
            {
                sErrCode = string.Format("Clothes Set absents on Player");
                return false;
            }

            var egOwner = _owner.GetEquipManagerOwner();
            var clothesSetDescr = egOwner.GetClothesSet(clothesSetName);
            if (clothesSetDescr == null)
            {
                sErrCode = string.Format("Server Issue: cant find descr for clothes set: {0}", clothesSetName);
                return false;
            }

            if (string.Equals(clothesSetDescr.MagicSpell, inSpellName))
            {
                return true;
            }

            sErrCode = string.Format("Clothes Set {0} doesn't have spell {1}", clothesSetDescr.Name, inSpellName);
            return false;
        }

        #region ISpellDamageTarget

        /// <summary>
        /// Only a snapshot; a spell attack changes nothing on the attacker here.
        /// </summary>
        public void AfterSpellAttack(CSpellPair inSpellPair, out DamageState outDamageState)
        {
            outDamageState = GetCurrentDamageState();
        }

        /// <summary>
        /// The damage comes from the phase at the attacker's level and then goes through SetDamage,
        /// so constitution, shield and the floor all apply. With no phase it returns false, and
        /// _DmgOpId is not updated.
        /// </summary>
        public bool SetSpellDamage(long inDmgOpId, IDamageActor inSource, CSpellPair inSpellPair, bool inWasShielded,
            ref string sErrCode, out DamageState outDamageState)
        {
            var damagePhase =
                _owner.GetMagicSpellDescrs().GetDamagePhase(inSpellPair.Spell, inSpellPair.Phase, ref sErrCode);
            if (damagePhase == null)
            {
                outDamageState = GetCurrentDamageState();
                return false;
            }

            int damageValue = damagePhase.GetDamageValue(inSource.GetLevel());
            return SetDamage(inDmgOpId, inSource, damageValue, inWasShielded, ref sErrCode, out outDamageState);
        }

        #endregion
        #endregion

        #region IBattlePotions

        /// <summary>
        /// The existing container validates the incoming potions against the owner's descriptions.
        /// A rejection is only logged; nothing is thrown.
        /// </summary>
        public void SetBattlePotions(CBattlePotions inPotions)
        {
            string sErrCode = string.Empty;
            if (!_battlePotions.SetBattlePotions(inPotions, ref sErrCode, _owner.GetPotionDescrs()))
            {
                AddLog(string.Format("SetBattlePotions: error {0}", sErrCode));
            }
        }

        public void ResetPotionCooldowns()
        {
            _battlePotions.Reset();
        }

        /// <summary>
        /// inOtherCheck runs only after UseBattlePotions has succeeded. Effects are applied only
        /// when both pass, and a failing check's Value becomes sErrCode.
        /// </summary>
        public bool UseBattlePotion(int inPotionIndex, ref string sErrCode, DPredicate<CPotionDescr> inOtherCheck)
        {
            CPotionDescr descr;
            if (!BattlePotions.UseBattlePotions(inPotionIndex, _owner.GetPotionDescrs(), _owner.GetNowTime(),
                                                _owner.GetPlayerLevel(), ref sErrCode, out descr))
            {
                return false;
            }

            var errCheck = inOtherCheck(descr);
            if (!errCheck.Key)
            {
                sErrCode = errCheck.Value;
                return false;
            }

            UseBattlePotionEffect(descr);
            return true;
        }

        /// <summary>
        /// Instant actions run first. A Health action gives a negative change to hp damage, based
        /// on level health; a Stamina action recovers stamina, based on level stamina. Unsupported
        /// actions are logged and skipped.
        /// </summary>
        public void UseBattlePotionEffect(CPotionDescr inPotionDescr)
        {
            if (inPotionDescr.Actions != null)
            {
                foreach (var potionAction in inPotionDescr.Actions)
                {
                    switch (potionAction.PotionActionType)
                    {
                        case EPotionActionTypes.Health:
                            _hpdamage.Change(-(potionAction.Value.GetValue(GetUpgradedHealth())));
                            break;
                        case EPotionActionTypes.Stamina:
                            _stamina.Recover(potionAction.Value.GetValue(GetUpgradedStamina()));
                            break;
                        default:
                            AddLog(string.Format("EPotionActionType.{0} is not supported!", potionAction.PotionActionType));
                            break;
                    }
                }
            }

            {
                // Collects buffs and then AoTs into one list, so the container gets a single
                // AddTemporaries call, with one update reason. No call is made when the list is
                // empty.
                var stateTemps = new List<KeyValuePair<ETemporaryType, string>>();
                if (inPotionDescr.Buffs != null)
                {
                    foreach (var buff in inPotionDescr.Buffs)
                    {
                        stateTemps.Add(new KeyValuePair<ETemporaryType, string>(ETemporaryType.Buff, buff));
                    }
                }

                if (inPotionDescr.AoTs != null)
                {
                    foreach (var aot in inPotionDescr.AoTs)
                    {
                        stateTemps.Add(new KeyValuePair<ETemporaryType, string>(ETemporaryType.AoT, aot));
                    }
                }

                if (stateTemps.Count > 0)
                {
                    _temporaries.AddTemporaries(ETemporariesUpdateReason.UseBattlePotion, stateTemps);
                }
            }
        }

        #endregion

        #region ITemporariesContainerOwner

        public CTemporaryDescr GetTemporaryDescr(ETemporaryType inType, string inName)
        {
            return _owner.GetTemporaryDescr(inType, inName);
        }

        public void OnTemporariesContainerChange(ETemporariesUpdateReason inReason)
        {
            _owner.OnTemporariesContainerChange(inReason);
        }

        /// <summary>
        /// Looks up the ticking temporary by id and applies the AoT's effect. An id that is
        /// missing, or that belongs to something other than a CAoT, is logged and ignored.
        /// </summary>
        public void OnTemporaryTick(ulong inId)
        {
            var temporary = _temporaries.Find(t => t.Id == inId);
            if (temporary == null)
            {
                AddLog(string.Format("Temporary id:{0} was not found!", inId));
                return;
            }

            var aotTemp = temporary as CAoT;
            if (aotTemp == null)
            {
                AddLog(string.Format("Temporary id:{0} is type {1} while CAoT expected!", inId,
                                     temporary.GetTemporaryType()));
                return;
            }

            var aotDescr = aotTemp.GetAoTDescr();
            switch (aotDescr.AoTType)
            {
                case EAoTTypes.HealthChange:
                    _hpdamage.Change(-(aotDescr.Value.GetValue(GetUpgradedHealth())));
                    break;
                case EAoTTypes.StaminaChange:
                    _stamina.Recover(aotDescr.Value.GetValue(GetUpgradedStamina()));
                    break;
                // With Extra 0 every buff is removed. Otherwise only buffs whose BuffType as an
                // int equals Extra are removed.
                case EAoTTypes.ClearBuffs:
                    _temporaries.RemoveAll(t =>
                    {
                        var buff = t as CBuff;
                        if (buff == null) return false;

                        return (aotTemp.Extra == 0 || aotTemp.Extra == (int)buff.BuffType);
                    }, ETemporariesUpdateReason.AoT);
                    break;
                // Works like ClearBuffs but matches AoTType. It never removes the ticking AoT
                // itself, even when Extra is 0.
                case EAoTTypes.ClearAoTs:
                    _temporaries.RemoveAll(t =>
                    {
                        if (t == aotTemp) return false;

                        var aot = t as CAoT;
                        if (aot == null) return false;

                        return (aotTemp.Extra == 0 || aotTemp.Extra == (int)aot.AoTType);
                    }, ETemporariesUpdateReason.AoT);
                    break;
                default:
                    AddLog(string.Format("EAoTTypes.{0} is not supported!", aotDescr.AoTType));
                    break;
            }
        }

        /// <summary>
        /// Returns only the States array from the container's state snapshot.
        /// </summary>
        public CTemporaryState[] GetTemporaries()
        {
            var answer = _temporaries.GetStates();
            return answer.States;
        }

        #endregion

        /// <summary>
        /// Sums each unexpired buff's contribution, given the level-only base value, so equipment
        /// does not change the amount a buff adds. It gives 0 when no buffs are present.
        /// </summary>
        private int GetBuffedValue(EBuffTypes inType, int inValue)
        {
            int res = 0;
            _temporaries.ForEach(t =>
            {
                var buff = t as CBuff;
                if (buff == null) return;

                if (!buff.IsExpired(GetNowTime()))
                {
                    res += buff.GetBuffedValue(inType, inValue);
                }
            });

            return res;
        }

        /// <summary>
        /// The Upgraded getters return level values only; buffs use them as their base.
        /// </summary>
        public int GetUpgradedHealth()
        {
            var lvl = _owner.GetPlayerLevel();
            return _owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Health;
        }

        public int GetUpgradedStamina()
        {
            var lvl = _owner.GetPlayerLevel();
            return _owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Stamina;
        }

        public int GetUpgradedStrength()
        {
            var lvl = _owner.GetPlayerLevel();
            return _owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Strength;
        }

        public int GetUpgradedConstitution()
        {
            var lvl = _owner.GetPlayerLevel();
            return _owner.GetPlayerStatsDescr().GetUpgradeValue(lvl).Constitution;
        }

        public int GetBuffsMaxHp()
        {
            return GetBuffedValue(EBuffTypes.Health, GetUpgradedHealth());
        }

        public int GetBuffsMaxStamina()
        {
            return GetBuffedValue(EBuffTypes.Stamina, GetUpgradedStamina());
        }

        public int GetBuffsStrength()
        {
            return GetBuffedValue(EBuffTypes.Strength, GetUpgradedStrength());
        }

        public int GetBuffsConstitution()
        {
            return GetBuffedValue(EBuffTypes.Constitution, GetUpgradedConstitution());
        }

        /// <summary>
        /// A null argument is ignored and the current achievements are kept.
        /// </summary>
        public void SetAchievsData(CAchievData achievs)
        {
            if (achievs != null)
            {
                _achievdata = achievs;
            }
        }
    }
}
