using TheHoldCommon.PlayerStats;

namespace TheHoldCommon.Damage
{
    /// <summary>
    /// Anything that can deal and take melee or spell damage.
    /// </summary>
    public interface IDamageActor
    {
        bool CheckDamageValueBeforeAttack(EHitName inHitName, int inValue, ref string sErrCode);

        bool SetDamage(long inDmgOpId, IDamageActor inSource, int inValue, bool inWasShielded, ref string sErrCode,
            out DamageState outDamageState);

        void AfterAttack(EHitName inHitName, out DamageState outDamageState);

        bool CheckSpellDamageBeforeAttack(CSpellPair inSpellPair, ref string sErrCode);

        bool SetSpellDamage(long inDmgOpId, IDamageActor inSource, CSpellPair inSpellPair, bool inWasShielded,
            ref string sErrCode, out DamageState outDamageState);

        void AfterSpellAttack(CSpellPair inSpellPair, out DamageState outDamageState);

        bool IsDead();

        int GetLevel();

        EDamageType GetDamageType();
    }

    /// <summary>
    /// Handed in by the library's caller: resolves damage subjects to actors (null when unknown) and logs each hit.
    /// </summary>
    public interface IDamageActorOwner
    {
        IDamageActor GetDamageActor(DamageSubject inSubject);

        void LogDamage(string inDamageName, DamageDestination inDestination, DamageState inState, long inDmgOpId);
    }
}
