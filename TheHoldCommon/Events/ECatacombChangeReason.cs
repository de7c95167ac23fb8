namespace TheHoldCommon.Events
{
    public enum ECatacombChangeReason
    {
    }
}
