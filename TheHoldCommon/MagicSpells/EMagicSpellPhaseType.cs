namespace TheHoldCommon.MagicSpells
{
    public enum EMagicSpellPhaseType
    {
        Delay,
        Damage,
        CreateObject,
    }

    public enum ETargetPoint
    {
        Face = 0,
        Middle = 1,
        Legs = 2,
        Creature = 3,
        Fail = 4,
    }

    public enum EDamageDirection
    {
        Front = 0,
        Back = 1,
        Left = 2,
        Right = 3,
        NotSet = 4,
    }
}
