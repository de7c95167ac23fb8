/*
 * Tracks a player's battle potions and their cooldowns. CBattlePotions holds up to three
 * CBattlePotion entries, each a name plus its last-use time. The list is replaced through
 * SetBattlePotions, which checks names against CPotionDescrs and carries over existing cooldowns.
 * UseBattlePotions checks the index, the name, the player level and the group cooldown before it
 * stamps the use time. GetState turns one entry into a CBattlePotionState snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using TheHoldCommon.StaticGameDatas;

namespace TheHoldCommon.Buffs
{
    public struct CBattlePotionState
    {
        public enum EBattlePotionState
        {
            Ready = 0,
            Cooldown = 1
        }
        public string Name;
        public EBattlePotionState State;
        /// <summary>
        /// On Cooldown this is the seconds left; on Ready it holds the seconds since the last use
        /// instead.
        /// </summary>
        public double TimeBeforeEndState;

        public CBattlePotionState(string name, EBattlePotionState state, double timeBeforeEndState)
        {
            Name = name;
            State = state;
            TimeBeforeEndState = timeBeforeEndState;
        }

        public override string ToString()
        {
            return String.Format("{0}: {1} ({2} sec)", Name, State, TimeBeforeEndState.ToString("F0"));
        }
    }

    //боевое зелье
    [ProtoContract]
    public class CBattlePotion
    {
        //имя
        [ProtoMember(1)]
        public string Name;
        // время последнего использования, пока оно здесь для сохранения
        [ProtoMember(2)]
        public DateTime LastUse;

        public CBattlePotion()
        {
            Name = string.Empty;
            // DateTime.MinValue as last use means never used, which makes the elapsed time huge
            // and the potion ready.
            LastUse = DateTime.MinValue;
        }
        public CBattlePotion(string inName)
        {
            Name = inName;
            LastUse = DateTime.MinValue;
        }

        public CBattlePotion(string inName, DateTime inLastUse)
        {
            Name = inName;
            LastUse = inLastUse;
        }

        public override string ToString()
        {
            return String.Format("{0} ({1})", Name, LastUse);
        }

        public void Reset()
        {
            LastUse = DateTime.MinValue;
        }

        public bool IsPotionOnCoolDown(CPotionDescrs inDescrs, DateTime inNowTime)
        {
            CPotionDescr descr = inDescrs.GetPotion(Name);
            return IsPotionOnCoolDown(descr, inNowTime);
        }

        public bool IsPotionOnCoolDown(CPotionDescr inDescr, DateTime inNowTime)
        {
            TimeSpan ts = inNowTime - LastUse;
            double secs = ts.TotalSeconds;
            // The bound is inclusive: with a 30 s cooldown, a potion used exactly 30 s ago is
            // still on cooldown.
            return secs <= inDescr.Cooldown;
        }

        /// <summary>
        /// Returns null when the name has no descriptor. Example: cooldown 30 and a use 10 s ago
        /// give Cooldown with 20 s left; a use 45 s ago gives Ready with 45.
        /// </summary>
        public CBattlePotionState? GetState(CPotionDescrs inDescrs, DateTime inNowTime)
        {
            CPotionDescr descr = inDescrs.GetPotion(Name);
            if (descr == null)
                return null;
            TimeSpan ts = inNowTime - LastUse;
            double secs = ts.TotalSeconds;
            if (secs <= descr.Cooldown)
            {
                return new CBattlePotionState(Name, CBattlePotionState.EBattlePotionState.Cooldown, descr.Cooldown - secs);
            }
            return new CBattlePotionState(Name, CBattlePotionState.EBattlePotionState.Ready, secs);
        }
    }


    [ProtoContract]
    public class CBattlePotions
    {
        [ProtoMember(1)]
        public List<CBattlePotion> Potions = new List<CBattlePotion>();


        public override string ToString()
        {
            string outStr;
            if (Potions != null && Potions.Count > 0)
            {
                outStr = string.Empty;
                for (int i = 0; i < Potions.Count; i++)
                {
                    outStr += Potions[i] + ", ";
                }
            }
            else
            {
                outStr = "none";
            }
            return String.Format("{0}", outStr);
        }


        public void Reset()
        {
            Potions.ForEach(p => p.Reset());
        }
        
        /// <summary>
        /// Every name must exist in inDescrs and there may be at most three. On success the held
        /// list is dropped and the incoming list object is taken over as is.
        /// </summary>
        public bool SetBattlePotions(CBattlePotions inPotions, ref string sErrCode, CPotionDescrs inDescrs)
        {
            if (!inPotions.Potions.TrueForAll(potion => inDescrs.IsPotionPresent(potion.Name)))
            {
                sErrCode = "unknown_potions:" + inPotions;
                return false;
            }
            if (inPotions.Potions.Count > 3)
            {
                sErrCode = "too_many_potions:" + inPotions;
                return false;
            }
            // A name already held keeps its later last use, so sending it again does not reset its
            // cooldown.
            foreach (CBattlePotion potion in inPotions.Potions)
            {
                // Names are matched ignoring case.
                CBattlePotion held = Potions.Find(p => string.Equals(p.Name, potion.Name, StringComparison.InvariantCultureIgnoreCase));
                if (held != null && held.LastUse > potion.LastUse)
                    potion.LastUse = held.LastUse;
            }
            Potions = inPotions.Potions;
            return true;
        }

        public bool SetBattlePotions(string inPotions, ref string sErrCode, CPotionDescrs inDescrs)
        {
            if(string.IsNullOrEmpty(inPotions))
            {
                sErrCode = "input_empty";
                return false;
            }
            // Commas separate names, and empty pieces are dropped before trimming, so "a,,b" gives
            // two names. Each new potion starts with no use time, and the other overload restores
            // the cooldowns of names already held.
            string[] names = inPotions.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < names.Length; i++)
                names[i] = names[i].Trim();
            // More than three names fails here with unknown_format, before any name is looked up.
            if (names.Length > 3)
            {
                sErrCode = "unknown_format:" + inPotions;
                return false;
            }
            CBattlePotions potions = new CBattlePotions();
            for (int i = 0; i < names.Length; i++)
            {
                potions.Potions.Add(new CBattlePotion(names[i]));
            }

            return SetBattlePotions(potions, ref sErrCode, inDescrs);
        }

        /// <summary>
        /// True when any held potion in the same group as the one being used is on cooldown, the
        /// used potion included, so potions that share a group block each other.
        /// </summary>
        private bool IsBattlePotionGroupCooldown(int inBuffGroup, CPotionDescrs inDescrs, DateTime inNowTime)
        {
            // если группа невалидна, всегда проходит что нет пересечения по КД
            if (inBuffGroup == 0)
                return false;
            bool onCoolDown = false;
            for (int i = 0; i < Potions.Count && !onCoolDown; i++)
            {
                CPotionDescr pDescr = inDescrs.GetPotion(Potions[i].Name);
                if (pDescr.Group == inBuffGroup && Potions[i].IsPotionOnCoolDown(pDescr, inNowTime))
                {
                    onCoolDown = true;
                }
            }
            return onCoolDown;
        }

        /// <summary>
        /// Checks run in order: index range, known name, minimum level, group cooldown.
        /// outPotionDescr stays set after a level or cooldown failure, and LastUse changes only
        /// when every check passes.
        /// </summary>
        public bool UseBattlePotions(int inPotionIndex, CPotionDescrs inDescrs, DateTime inNowTime, int inPlayerLevel, ref string sErrCode, out CPotionDescr outPotionDescr)
        {
            if (inPotionIndex < 0 || inPotionIndex >= Potions.Count)
            {
                sErrCode = "index_wrong";
                outPotionDescr = null;
                return false;
            }
            CBattlePotion battlepotion = Potions[inPotionIndex];
            outPotionDescr = inDescrs.GetPotion(battlepotion.Name);
            if (outPotionDescr == null)
            {
                sErrCode = "unknown_potion_name:" + battlepotion.Name;
                return false;
            }

            if (inPlayerLevel < outPotionDescr.MinLevel)
            {
                sErrCode = "level_too_low";
                return false;
            }

            if(IsBattlePotionGroupCooldown(outPotionDescr.Group, inDescrs, inNowTime))
            {
                sErrCode = "cooldown";
                return false;
            }
            battlepotion.LastUse = inNowTime;
            return true;
        }
    }
}
