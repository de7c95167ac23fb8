namespace TheHoldCommon.PvP
{
    public enum EBattleType
    {
        PvP = 0,
        PvE = 1,
        Tutorial = 2,
    }

    public enum ERequestBattleLogPeriod
    {
    }
}
