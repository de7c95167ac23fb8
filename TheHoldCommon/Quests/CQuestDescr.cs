using System;
using System.ComponentModel;
using ProtoBuf;

namespace TheHoldCommon.Quests
{
    public enum EQuestConditionType
    {
        GetLvl = 0,
        CollectFlower = 1,
        CollectArtifact = 2,
        CollectQuestArtifact = 3,
        CollectRareResource = 4,
        HarvestResource = 5,
        PlayerKilled = 6,
        SlimeKilled = 7,
        GoblinSoldierKilled = 8,
        GoblinWarriorKilled = 9,
        GoblinHuntsmanKilled = 10,
        FinishDialogue = 11,
        FinishQuestDialogue = 12,
        RuinVisited = 13,
        SubzoneEntered = 14,
        AbilityUsed = 15,
        UndeadKilled = 16,
        SignQuestActivated = 17,
        PuzzleFinished = 18,
        StashOpened = 19,
        CounterReset = 20,
        HorseKilled = 21,
        SpawnerKilled = 22,
        PuzzleStep = 23,
        PuzzleReset = 24,
        LootChestOpeningStages = 25
    }

    public enum EQuestResetType
    {
        NoReset = 0,
        OnLogon = 1,
        OnPassage = 2,
        OnCancel = 3,
        OnCompletion = 4
    }

    /// <summary>
    /// One condition of a quest. Count and Level start at 1, and 1 is left off the wire.
    /// </summary>
    [ProtoContract]
    public class ConditionDescr
    {
        [ProtoMember(1)]
        public EQuestConditionType ConditionType;

        [ProtoMember(2)]
        public byte Group;

        [ProtoMember(3)]
        public string ObjectName;

        [ProtoMember(4)]
        [DefaultValue(1)]
        public int Count = 1;

        [ProtoMember(5)]
        public bool Local;

        [ProtoMember(6)]
        [DefaultValue(1)]
        public int Level = 1;
    }

    /// <summary>
    /// Field numbers 5 to 7 are not used.
    /// </summary>
    [ProtoContract]
    public class CQuestDescr
    {
        [ProtoMember(1)]
        public string Name;

        [ProtoMember(2)]
        public ConditionDescr[] Acceptions;

        [ProtoMember(3)]
        public ConditionDescr[] Conditions;

        [ProtoMember(4)]
        public EQuestResetType ResetType;

        [ProtoMember(8)]
        public bool MainColor;

        [ProtoMember(9)]
        public bool RandomAccess;

        [ProtoMember(10)]
        public string Rewards;

        public override string ToString()
        {
            return string.Format("Name: {0}, ResetType: {1}, MainColor: {2}, RandomAccess: {3}, Rewards: {4}", Name, ResetType, MainColor, RandomAccess, Rewards);
        }

        public bool CheckValid(ref string sErrCode)
        {
            if (string.IsNullOrEmpty(Name))
            {
                sErrCode = "name_empty";
                return false;
            }
            return true;
        }
    }

    [ProtoContract]
    public class CQuestClientEventData
    {
        public enum EEventType
        {
            ConditionCheckStart = 0,
            ConditionCheckFinish = 1,
            QuestResult = 2
        }

        [ProtoMember(1)]
        public EEventType EventType;

        [ProtoMember(2)]
        public string Param1;
    }
}
