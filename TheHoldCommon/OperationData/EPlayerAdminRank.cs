namespace TheHoldCommon.OperationData
{
    public enum EPlayerAdminRank
    {
        User = 0,
        EPAR_GameDesigner = 1,
        EPAR_Developer = 2,
        EPAR_InternalTester = 3,
    }

    public enum ENotLoginReason
    {
        Ok = 0,
        LoginEmpty = 1,
        NotRegisterNameRepeat = 2,
        SnRepeat = 3,
        CharacterNotFound = 4,
        PasswordNotMatch = 5,
        RoleNotFound = 6,
        RoleNameRepeat = 7,
        RoleNameLengthErr = 8,
        RoleNameIllegal = 9,
        NotAllowUseThisPlayerName = 10,
        NeedMore10Gold = 11,
        AssetProviderNotResponse = 12,
        DatabaseNotResponse = 13,
        LostServerConnection = 14,
    }
}
