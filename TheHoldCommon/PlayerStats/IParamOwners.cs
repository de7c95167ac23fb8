using System;

namespace TheHoldCommon.PlayerStats
{
    /// <summary>
    /// Supplies the clock and limits that StaminaContainer works with.
    /// </summary>
    public interface IStaminaParamOwner
    {
        DateTime GetNowTime();
        float GetStaminaRecoveryCooldown();
        float GetStaminaRecovery();
        bool IsStaminaFrozen();
        int GetMaxStamina();
    }

    /// <summary>
    /// Supplies the clock and limits that EnergyContainer works with.
    /// </summary>
    public interface IEnergyParamOwner
    {
        DateTime GetNowTime();
        int GetMaxEnergy();
        float GetEnergyRestoreTime();
    }

    /// <summary>
    /// Supplies the limits that CHpDamage works with.
    /// </summary>
    public interface IHpDamageOwner
    {
        int GetMaxHp();
        bool IsHpFrozen();
    }
}
