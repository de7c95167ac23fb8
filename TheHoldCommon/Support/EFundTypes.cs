namespace TheHoldCommon.Support
{
    /// <summary>
    /// Type of a currency row in FundsTable; the first four must each appear once there.
    /// </summary>
    public enum EFundTypes
    {
        GameFund = 0,
        RealFund = 1,
        Experience = 2,
        Level = 3,
        EFT_Kongs = 4,
        EFT_Embers = 5,
        EFT_SilverCredits = 6,
        EFT_Vouchers = 7,
        EFT_GoldCoins = 8,
        EFT_GrowthCoins = 9,
        EFT_GroCoins = 10,
    }

    public enum EInternalFunds
    {
        EIF_Max = 0,
        EIF_LootBoxCruiseShip = 1,
        EIF_LootBoxSkiResort = 2,
        EIF_LootBoxArctic = 3,
        EIF_MeltdownPaycheck = 4,
        EIF_LootBoxVolcano = 5,
        EIF_LootBoxJungle = 6,
    }
}
