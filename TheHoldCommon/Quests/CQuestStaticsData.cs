/*
 * Holds the static quest catalogue and each player's quest progress in protobuf-serializable form.
 * CQuestDescrs looks quests up by exact name and validates the catalogue by running each quest's
 * own check, reporting the first failure with the quest's name. CQuestState tracks one open
 * quest's per-condition counters and completion. CQuestStates bundles those states with lists of
 * quest names removed, added to the closed set, or taken off it.
 */
using System;
using TheHoldCommon.StaticGameDatas;
using TheHoldCommon.Support;
using ProtoBuf;

namespace TheHoldCommon.Quests
{
    #region QuestDescr
    [ProtoContract]
    public class CQuestDescrs : ICheckable
    {
        [ProtoMember(1)]
        public CQuestDescr[] Quests;

        /// <summary>
        /// Uses string.Equals on two strings, which is an ordinal, case-sensitive match, unlike the
        /// case-insensitive map and league lookups. Returns null when no quest has that name.
        /// </summary>
        public CQuestDescr GetDescr(string inName)
        {
            return Array.Find(Quests,
                              cs => { return (string.Equals(cs.Name, inName)); });
        }

        public override string ToString()
        {
            string s = "none";
            if ((Quests != null) && (Quests.Length != 0))
            {
                s = string.Empty;
                foreach (CQuestDescr qds in Quests)
                    s += string.Format("{0}; ", qds);
            }

            return string.Format("{0}", s);
        }

        #region ICheckable Members

        public bool CheckValid(ref string sErrCode)
        {
            if (Quests == null)
            {
                sErrCode = "Quests_null";
                return false;
            }
            if (Quests.Length == 0)
            {
                sErrCode = "Quests_empty";
                return false;
            }

            string strErrCode = string.Empty;
            // The captured strErrCode receives the first failing quest's code plus its name.
            // Array.Find stops there, so later invalid quests go unreported.
            CQuestDescr invalidQuest = Array.Find(Quests, u => {if (!u.CheckValid(ref strErrCode)) {strErrCode += " Quest: "+ u.Name;return true;} return false;});
            if (invalidQuest != null)
            {
                sErrCode = strErrCode;
                return false;
            }

            return true;
        }

        #endregion
    }
    #endregion

    #region CQuestState

    [ProtoContract]
    public class CQuestRewardAnswer
    {
        [ProtoMember(1)]
        public string QuestName;

        /// <summary>
        /// Reward starts as an empty CFunds, so it is not null on a fresh instance.
        /// </summary>
        [ProtoMember(2)]
        public CFunds Reward = new CFunds();

        public override string ToString()
        {
            return string.Format("Quest {0} Reward {1}", QuestName, Reward);
        }
    }
    
    [ProtoContract]
    public class CConditionState
    {
        [ProtoMember(1)] public string Id;

        [ProtoMember(2)] public int Counter;

        [ProtoMember(3)] public bool Complete;

        /// <summary>
        /// A completed condition shows only its id and hides the counter.
        /// </summary>
        public override string ToString()
        {
            if (Complete)
                return string.Format("{0}: complete", Id);
            return string.Format("{0}: {1}", Id, Counter);
        }
    }

    [ProtoContract]
    public class CQuestState
    {
        [ProtoMember(1)] public string Name;

        [ProtoMember(2)] public DateTime OpenTime;

        /// <summary>
        /// список состояний условий квеста
        /// </summary>
        [ProtoMember(3)] public CConditionState[] ConditionStates;

        /// <summary>
        /// завершен ли квест (нужно получить награду)
        /// </summary>
        [ProtoMember(4)] public bool Complete;

        public override string ToString()
        {
            // A null condition list prints as no conditions, while an empty one prints an empty
            // bracket pair.
            if (ConditionStates == null)
                return string.Format("{0} [no condition]", Name);
            string condstates = string.Empty;
            for (int i = 0; i < ConditionStates.Length; i++)
                condstates += string.Format("{0}; ", ConditionStates[i]);
            // OpenTime prints in the general short date-time pattern of the current culture.
            return string.Format("{0}({3}) {2} [{1}]", Name, condstates, Complete ? " (complete)" : "", OpenTime.ToString("g"));
        }

        /// <summary>
        /// Сколько раз выполнилось условие
        /// </summary>
        /// <param name="inId"></param>
        public int GetConditionCount(string inId)
        {
            // The id must be present in ConditionStates: Array.Find returns null for an unknown
            // id, and reading Counter then throws a NullReferenceException. A null ConditionStates
            // array makes Array.Find throw ArgumentNullException.
            return Array.Find(ConditionStates, s => { return String.Equals(s.Id, inId); }).Counter;
        }
    }

    [ProtoContract]
    public class CQuestStates
    {
        [ProtoMember(1)] public CQuestState[] States;

        [ProtoMember(2)] public string[] RemovedQuests;

        [ProtoMember(3)]
        public string[] AddToClosedQuests;

        [ProtoMember(4)]
        public string[] RemoveFromClosedQuests;

        /// <summary>
        /// Each array prints as "none", or "no states" for States, when it is null or empty, so a
        /// partly filled instance still formats.
        /// </summary>
        public override string ToString()
        {
            string sStates = string.Empty;
            if ((States == null) || (States.Length == 0))
                sStates = "no states";
            else
                for (int i = 0; i < States.Length; i++)
                    sStates += string.Format("{0}; ", States[i]);
            string removed = "none";
            if ((RemovedQuests != null) && (RemovedQuests.Length != 0))
                removed = string.Join(", ", RemovedQuests);
            string addtocloseq = "none";
            if ((AddToClosedQuests != null) && (AddToClosedQuests.Length != 0))
                addtocloseq = string.Join(", ", AddToClosedQuests);
            string removefromcloseq = "none";
            if ((RemoveFromClosedQuests != null) && (RemoveFromClosedQuests.Length != 0))
                removefromcloseq = string.Join(", ", RemoveFromClosedQuests);
            return string.Format("States: {0}; Removed: {1}; AddToClosedQuests {2}; RemoveFromClosedQuests {3}",
                                 sStates, removed, addtocloseq, removefromcloseq);
        }
    }

    #endregion
}
