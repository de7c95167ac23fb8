using TheHoldCommon.ClothesDatas;

namespace TheHoldCommon.Equipment
{
    /// <summary>
    /// Handed in by the library's caller: the clothes tables (null for an unknown name) and the error log.
    /// </summary>
    public interface IEquipManagerOwner
    {
        ClothesDescr GetClothesDescr(string inName);

        ClothesSetDescr GetClothesSet(string inName);

        void AddError(string inMsg);
    }

    public enum EClothesPlace
    {
        NotPresent,
        Equipped,
        Inventory,
    }
}
