namespace TheHoldCommon.PlayerStats
{
    public enum EHitName
    {
        Default = 0,
        HpCurrent = 1,
        HpMax = 2,
        HpRecover = 3,
        Hit = 4,
        Speed = 5,
        RateCritical = 6,
        RateCriticalRatio = 7,
        RateMiss = 8,
        RateDoubleHit = 9,
        RateDoubleHitRatio = 10,
        BurstCriticalRecover = 11,
        RateHpSteal = 12,
        RateHpRecover = 13,
        Duration = 14,
        RateHitRecover = 15,
        RateTreasure = 16,
        Pain = 17,
        GoldByDistance = 18,
        TurtleAttackPower = 19,
        BloodSuckingByAttackPower = 20,
        PainByAttackPower = 21,
        FeverDuration = 22,
        HpCurrentDecimal = 23,
        HpRecoverDecimal = 24,
    }
}
