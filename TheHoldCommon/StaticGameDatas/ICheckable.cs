namespace TheHoldCommon.StaticGameDatas
{
    /// <summary>
    /// A static data table that can check its own rows; sErrCode receives the error code.
    /// </summary>
    public interface ICheckable
    {
        bool CheckValid(ref string sErrCode);
    }
}
