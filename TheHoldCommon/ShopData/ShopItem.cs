using ProtoBuf;

namespace TheHoldCommon.ShopData
{
    public enum EShopItemType
    {
        Not = 0,
        Avatars = 1,
        Player_collect_props = 2,
        Intermediate_materials = 3,
        Throw_away_item = 4,
        Last = 5
    }

    /// <summary>
    /// Field number 4 is not used.
    /// </summary>
    [ProtoContract]
    public class ShopItem
    {
        [ProtoMember(1)]
        public string Name;

        [ProtoMember(2)]
        public EShopItemType ShopType;

        [ProtoMember(3)]
        public int Count;

        [ProtoMember(5)]
        public string FundName;

        [ProtoMember(6)]
        public int FundCount;

        [ProtoMember(7)]
        public int Level;
    }

    [ProtoContract]
    public class ShopDescr
    {
        [ProtoMember(1)]
        public ShopItem[] Items;
    }

    [ProtoContract]
    public class ShopOrder
    {
        [ProtoMember(1)]
        public string Name;

        [ProtoMember(2)]
        public EShopItemType ShopType;

        [ProtoMember(3)]
        public int Count;
    }
}
