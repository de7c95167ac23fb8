/*
 * Holds the serializable records of fights: a raw replay blob, per-battle reports and log entries,
 * PvE star counts, catacomb results, the leaderboard setup and a PvP player summary. BattleResult
 * is the core. From a fight's start and end times, chest robbery, monster kills and close-quest
 * flags, it derives the star count and the winner. For PvP battles it turns the two players'
 * ratings into rating changes through logistic formulas. CalcGrabPlayerChest separately works out
 * how much game currency an attacker takes from a chest, and CLeaderboardDescr validates its
 * leagues and the links between neighbouring leagues.
 */
using System;
using ProtoBuf;
using TheHoldCommon.StaticGameDatas;
using TheHoldCommon.Support;

namespace TheHoldCommon.PvP
{
    #region BATTLE VIDEO

    [ProtoContract]
    public class CBattleVideo
    {
        [ProtoMember(1)] public long BattleId;

        /// <summary>
        /// VideoData may be null, in which case ToString reports it as absent instead of giving a
        /// size.
        /// </summary>
        [ProtoMember(2)] public byte[] VideoData;

        public override string ToString()
        {
            if(VideoData == null)
                return string.Format("BattleId {0}, VideoData isn't present.", BattleId);
            return string.Format("BattleId {0}, VideoDataSize {1}", BattleId, VideoData.Length);
        }
    }

    #endregion

    #region BATTLE

    [ProtoContract]
    public class CBattleReport
    {
        [ProtoMember(1)]
        public PvPPlayer Competitor;

        [ProtoMember(2)]
        public BattleResult Result;

        public override string ToString()
        {
            return string.Format("Competitor: {0}, Result: {1}", Competitor, Result);
        }
    }

    [ProtoContract]
    public class CBattleLog
    {
        [ProtoMember(1)]
        public long Id;

        [ProtoMember(2)]
        public DateTime Date;

        [ProtoMember(3)]
        public CBattleReport Report;

        [ProtoMember(4)]
        public bool Revenged;

        [ProtoMember(5)]
        public bool BattleRecordPresent;

        public override string ToString()
        {
            return string.Format("Id: {0}, Date {1}, {2}, Revenged {3}, BattleRecordPresent {4}", Id, Date, Report, Revenged, BattleRecordPresent);
        }
    }


    [ProtoContract]
    public class CRequestBattleLogAnswer
    {
        [ProtoMember(1)]
        public CBattleLog[] Logs;

        [ProtoMember(2)]
        public ERequestBattleLogPeriod Period;
    }

    [ProtoContract]
    public class CPvEBattleStar
    {
        [ProtoMember(1)]
        public int MapIndex;

        [ProtoMember(2)]
        public byte Stars;

        public override string ToString()
        {
            return string.Format("MapIndex: {0}, Stars: {1}", MapIndex, Stars);
        }
    }

    [ProtoContract]
    public struct BattleResult
    {
        [ProtoMember(1)] public float AttackerRate;
        [ProtoMember(2)] public float DefenderRate;
        /// <summary>
        /// Loot taken in the fight. ToString prints it, but it takes no part in the star, winner or
        /// rating math.
        /// </summary>
        [ProtoMember(3)] public CLoot Robbered;

        [ProtoMember(4)] public bool RobbedChest;

        [ProtoMember(5)] public bool KillAllMonsters;

        [ProtoMember(6)] public DateTime StartTime;

        [ProtoMember(7)] public DateTime EndTime;

        [ProtoMember(9)]
        public EBattleType BattleType;

        /// <summary>
        /// завершился ли бой ачивкой
        /// </summary>
        [ProtoMember(10)]
        public bool MapCloseQuestComplete;

        /// <summary>
        /// наличие ачивки на карте (0-нет, 1-есть)
        /// </summary>
        [ProtoMember(11)]
        public bool MapCloseQuestPresent;
        public BattleResult(float inAttackerRate, float inDefenderRate, CLoot inRobbered, bool robbedChest, bool killAllMonsters, DateTime startTime, DateTime endTime, EBattleType inBattleType, bool inMapCloseQuestComplete, bool inMapCloseQuestPresent)
        {
            AttackerRate = inAttackerRate;
            DefenderRate = inDefenderRate;
            Robbered = inRobbered;
            RobbedChest = robbedChest;
            KillAllMonsters = killAllMonsters;
            StartTime = startTime;
            EndTime = endTime;
            BattleType = inBattleType;
            MapCloseQuestComplete = inMapCloseQuestComplete;
            MapCloseQuestPresent = inMapCloseQuestPresent;
        }

        public override string ToString()
        {
            string s = string.Format(
                            "acrate {0}, dcrate {1}, Robbered {2}, RobbedChest {3}, KillAllMonsters {4}, Duration {5}, BattleType {6}, GetAttackerChangeRate {7}, GetDefenderChangeRate {8}, MapCloseQuestComplete {9} MapCloseQuestPresent {10}",
                            GetAttackerChangeRate().ToString("F2"), GetDefenderChangeRate().ToString("F2"),
                            Robbered,
                            RobbedChest, KillAllMonsters, GetDuration(),
                            BattleType,
                            GetAttackerChangeRate(),
                            GetDefenderChangeRate(), MapCloseQuestComplete, MapCloseQuestPresent);
            if (IsAttakerWin())
                s = string.Format("win ({0} stars), {1}", GetStarCount(), s);
            else
                s = string.Format("lose, {0}", s);
            return s;
        }

        /// <summary>
        /// Battles lasting at most this many seconds earn the time star. The field is static and
        /// writable, so changing it affects every BattleResult.
        /// </summary>
        public static int StarDuration = 180;

        /// <summary>
        /// Gives one star each for robbing the chest, killing all monsters and finishing within
        /// StarDuration, so the result ranges from 0 to 3. A 200-second fight that robbed the chest
        /// but left monsters alive gets 1 star.
        /// </summary>
        public byte GetStarCount()
        {
            byte res = 0;
            if (RobbedChest)
                ++res;
            if (KillAllMonsters)
                ++res;
            if (GetDuration() <= StarDuration)
                ++res;
            return res;
        }

        /// <summary>
        /// When the map has a close quest, completing that quest alone decides victory, whatever
        /// the stars. Otherwise any single star counts as a win.
        /// </summary>
        public bool IsAttakerWin()
        {
            if (MapCloseQuestPresent)
                return MapCloseQuestComplete;
            return GetStarCount() > 0;
        }

        public bool IsBattleInPvE()
        {
            return BattleType == EBattleType.PvE || BattleType == EBattleType.Tutorial;
        }

        /// <summary>
        /// The duration comes from the two timestamps. With both times left at their default, the
        /// duration is 0 and the time star is granted.
        /// </summary>
        public float GetDuration()
        {
            return (float) (EndTime - StartTime).TotalSeconds;
        }

        /// <summary>
        /// Non-PvP battles never change rating. In PvP, the attacker's change uses the win formula
        /// scaled by stars, or else the lose formula.
        /// </summary>
        public float GetAttackerChangeRate()
        {
            if (BattleType != EBattleType.PvP)
                return 0;
            if (IsAttakerWin())
                return CalcNewRateForAttackerWin(AttackerRate, DefenderRate, GetStarCount());
            return CalcNewRateForAttackerLose(AttackerRate, DefenderRate);
        }

        /// <summary>
        /// Mirrors the attacker's change: the defender loses exactly what a winning attacker gains,
        /// and gains exactly what a losing attacker loses.
        /// </summary>
        public float GetDefenderChangeRate()
        {
            if (BattleType != EBattleType.PvP)
                return 0;
            if (IsAttakerWin())
                return CalcNewRateForDefenderLose(AttackerRate, DefenderRate, GetStarCount());
            return CalcNewRateForDefenderWin(AttackerRate, DefenderRate);
        }

        /// <summary>
        /// A logistic curve in the rating gap adiff = attacker minus defender, scaled by stars/3.
        /// With equal ratings the full-star gain is about -0.636 + 60.071/1.992 ≈ 29.52, and one
        /// star gives about 9.84. A stronger attacker (larger adiff) gains less, and a much weaker
        /// one gains up to almost 59.4.
        /// </summary>
        public static float CalcNewRateForAttackerWin(float inAttackerRate, float inDefenderRate, int inStarCount)
        {
            float adiff = inAttackerRate - inDefenderRate;
            return (float) ((-0.63599 + 60.07066/(1 + 0.991798*Math.Pow(Math.E, 0.00576*adiff)))*inStarCount/3);
        }

        /// <summary>
        /// Always negative. With equal ratings it is -(39.091 - 39.062/1.993) ≈ -19.49. It tends
        /// toward about -39.09 as the attacker's lead grows, and toward about -0.03 as the attacker
        /// falls far behind.
        /// </summary>
        public static float CalcNewRateForAttackerLose(float inAttackerRate, float inDefenderRate)
        {
            float adiff = inAttackerRate - inDefenderRate;
            return (float) (-(39.0907 + -39.06192/(1 + 0.993*Math.Pow(Math.E, 0.00595*adiff))));
        }

        public static float CalcNewRateForDefenderLose(float inAttackerRate, float inDefenderRate, int inStarCount)
        {
            return -CalcNewRateForAttackerWin(inAttackerRate, inDefenderRate, inStarCount);
        }

        public static float CalcNewRateForDefenderWin(float inAttackerRate, float inDefenderRate)
        {
            return -CalcNewRateForAttackerLose(inAttackerRate, inDefenderRate);
        }

        /// <summary>
        /// Расчитывает награду игрока, котрый захватил сундук другого игрока
        /// </summary>
        /// <param name="inAttackerLevel">уровень нападавшего</param>
        /// <param name="inDefenderLevel">уровень защищавшегося</param>
        /// <param name="inChest">ценности в сундуке на момент начала боя</param>
        /// <param name="inFundTypes">таблица валют</param>
        public static void CalcGrabPlayerChest(int inAttackerLevel, int inDefenderLevel,
                                               CFunds inChest, CFunds outBag,
                                               IntPair[] inPlayerChestPartsForAttackers,
                                               IntPair[] inRobberyPenalty,
                                               FundsTable inFundTypes)
        {
            /* Расчет добычи
            Процент, который можно отобрать, настраивается в таблице.
            Коэффициент штрафа считается так: число в столбце "Штраф за ограбление", соответствующее разнице между уровнем игрока и уровнем Грабителя делится на 100.
             */
            #region вычисляем сколько буден отнято

            float percent = IntPair.GetTableValue(inDefenderLevel, inPlayerChestPartsForAttackers, IntPair.ERoundType.Normal)/100f;
            // The base share is the defender's level looked up in inPlayerChestPartsForAttackers,
            // taken as a percentage. Only when the attacker has the higher level is that share
            // multiplied by the penalty for the level gap. For example, a base of 20 (0.2) and a
            // penalty of 50 for a 5-level gap give 0.1 of the chest.
            if (inAttackerLevel > inDefenderLevel)
            {
                //отрицательный бонус - штраф если нападает игрок с более высоким уровнем
                float penaltyPercent = IntPair.GetTableValueFloat(inAttackerLevel - inDefenderLevel, inRobberyPenalty)/100f;
                percent *= penaltyPercent;
            }
            #endregion
            // ограбление только игровых средств
            string[] gameCurrencies = inFundTypes.GetFundNames(EFundTypes.GameFund);
            // Robbery goes ahead only when the funds table lists exactly one game currency. With
            // none or several, the bag is left untouched.
            if ((gameCurrencies == null) || (gameCurrencies.Length != 1))
                return;
            string currency = gameCurrencies[0];
            // The cast truncates toward zero, so with a 0.1 share a chest of 1234 yields 123, and
            // a chest of 9 yields nothing.
            int delta = (int)(inChest.GetCount(currency)*percent);
            // Only a positive amount is passed to outBag.Change, and inChest itself is not altered
            // here.
            if (delta >0)
                outBag.Change(currency, delta);
        }
    }

    [ProtoContract]
    public class DefCatacomb
    {
        /// <summary>
        /// Defaults give an empty login, id -1 and an empty loot set, so a fresh instance has no
        /// null fields.
        /// </summary>
        [ProtoMember(1)] public string Login = string.Empty;

        [ProtoMember(2)] public long Id = -1;

        [ProtoMember(3)] public CFunds Loot = new CFunds();

        [ProtoMember(4)]
        public float WinRateAddition;

        public override string ToString()
        {
            return string.Format("{0}[{1}]: WinRateChange: {3}, Robbered: {2}", Login, Id, Loot,
                                 WinRateAddition.ToString("F2"));
        }
    }
    #endregion

    [ProtoContract]
    public class CLeaderboardDescr : ICheckable
    {
        [ProtoMember(1)]
        public CLeagueDescr[] Leagues;

        /// <summary>
        /// Ограничение при перерасчете
        /// для игроков, котоыре не были онлайн - максимально допустимый оффсет
        /// </summary>
        [ProtoMember(2)]
        [System.ComponentModel.DefaultValueAttribute(30)]
        public int MaxOfflineDays = 30; // количество дней оффлайна, начиная с которого расчет не происходит

        [ProtoMember(3)]
        public DateTime CalculateDate;

        /// <summary>
        /// As with MaxOfflineDays, the DefaultValue attribute matches the field initializer.
        /// protobuf-net skips writing a member equal to its declared default, so the attribute and
        /// the initializer must change together, or an omitted value would read back wrong.
        /// </summary>
        [ProtoMember(4)]
        [System.ComponentModel.DefaultValueAttribute(24)]
        public int PeriodHours = 24;

        public override string ToString()
        {
            string s = "none";
            if ((Leagues != null) && (Leagues.Length != 0))
            {
                s = string.Empty;
                foreach (CLeagueDescr cld in Leagues)
                    s += string.Format("{0}; ", cld);
            }

            return string.Format("{0}", s);
        }

        public CLeagueDescr GetLeagueDescr(string inName)
        {
            return Array.Find(Leagues,
                              cs => { return (string.Compare(cs.Name, inName, StringComparison.InvariantCultureIgnoreCase) == 0); });
        }

        /// <summary>
        /// Clamps the index into range instead of failing: -3 yields the first league, and any
        /// index at or past the end yields the last.
        /// </summary>
        public CLeagueDescr GetLeagueDescr(int inIndex)
        {
            if (inIndex < 0)
                inIndex = 0;
            else if (inIndex >= Leagues.Length)
                inIndex = Leagues.Length - 1;
            return Leagues[inIndex];
        }

        #region ICheckable Members

        /// <summary>
        /// Checks stop at the first failure, in this order: null or empty leagues, non-positive
        /// MaxOfflineDays or PeriodHours, each league's own check, then the link between
        /// neighbours.
        /// </summary>
        public bool CheckValid(ref string sErrCode)
        {
            if (Leagues == null)
            {
                sErrCode = "leagues_null";
                return false;
            }
            if (Leagues.Length == 0)
            {
                sErrCode = "leagues_empty";
                return false;
            }
            if (MaxOfflineDays <= 0)
            {
                sErrCode = "MaxOfflineDays_must_be_more_0";
                return false;
            }
            if (PeriodHours <= 0)
            {
                sErrCode = "DayPeriod_must_be_more_0";
                return false;
            }

            string strErrCode = string.Empty;
            CLeagueDescr invalidLeague = Array.Find(Leagues, u => { if (!u.CheckValid(ref strErrCode)) { strErrCode += " map: " + u.Name; return true; } return false; });
            if (invalidLeague != null)
            {
                sErrCode = strErrCode;
                return false;
            }

            #region проверка что ап-кол лиги за последней не больше одного из размера лиги
            for (int i = 0; i < Leagues.Length - 1; i++)
            {
                int next = i + 1;
                CLeagueDescr league = Leagues[i];
                CLeagueDescr nextLeague = Leagues[next];
                // Each league's UpCount must be smaller than the next league's Size: UpCount 10
                // against a next Size of 10 fails, and 9 passes. The last league has no successor
                // and is not checked.
                if (league.UpCount >= nextLeague.Size)
                {
                    sErrCode = "league_upcount_must_be_less_next_league_size:" + league.Name;
                    return false;
                }
            }
            #endregion

            return true;
        }

        #endregion
    }

    #region CPvPPlayer


    [ProtoContract]
    public class PvPPlayer
    {
        [ProtoMember(1)]
        public string Name = string.Empty;

        [ProtoMember(2)]
        public long Id = -1;

        [ProtoMember(3)]
        public float Rate;

        [ProtoMember(4)]
        public int Level = 1;

        [ProtoMember(5)]
        public int League;

        /// <summary>
        /// позиция в Лиге
        /// 1 - первый
        /// </summary>
        [ProtoMember(6)]
        public long Position;

        public override string ToString()
        {
            return string.Format("{0}[{1}], rate {2}, level {3}, league {4}, position {5}", Name, Id, Rate, Level, League, Position);
        }
    }

    #endregion
}
