namespace TheHoldCommon.Buffs
{
    /// <summary>
    /// The registry of timed-effect descriptions that ICommonPlayerLogic.GetTemporaryDescrs returns.
    /// </summary>
    public class CTemporaryDescrs
    {
    }
}
