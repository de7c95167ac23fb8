namespace TheHoldCommon.PlayerStats
{
    public enum ECatacombAttackPossibility
    {
        Accessable,
        OpenQuestNotComplete,
        CloseQuestComplete,
        EnergyNotEnough,
    }
}
