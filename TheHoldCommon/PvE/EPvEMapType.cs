namespace TheHoldCommon.PvE
{
    public enum EPvEMapType
    {
        Normal = 0,
        Tutorial = 1,
    }
}
