namespace TheHoldCommon.StaticGameDatas
{
    public enum EServerSettingType
    {
    }
}
