/*
 * Holds one clothing or weapon description as a protobuf contract: its name, type, attack,
 * defense, stamina use, set name, interface group and three multiplier factors. IsWeapon counts
 * only the Shield and Weapon types as weapons. CheckValid uses it to require that weapons name no
 * set while every other type names one. CheckValid runs its checks in a fixed order and reports
 * only the first failure through the ref string.
 */
using System.ComponentModel;

namespace TheHoldCommon.ClothesDatas
{
    [ProtoBuf.ProtoContract]
    public class ClothesDescr
    {
        [ProtoBuf.ProtoMember(1)]
        public string Name;

        [ProtoBuf.ProtoMember(2)]
        public EClothesType ClothesType;

        [ProtoBuf.ProtoMember(3)]
        public int Attack;
        [ProtoBuf.ProtoMember(4)]
        public int Defense;

        [ProtoBuf.ProtoMember(5)]
        public int StaminaConsumption;
        [ProtoBuf.ProtoMember(6)]
        public string Set;

        [ProtoBuf.ProtoMember(7)]
        public EClothesInterfaceGroup InterfaceGroup;
        
        /// <summary>
        /// DefaultValue(1) lets protobuf-net skip writing the factor when it equals 1, and the
        /// initializer makes a missing field read back as 1 rather than 0, so the two values must
        /// stay in step.
        /// </summary>
        [ProtoBuf.ProtoMember(8, IsRequired = false)]
        [DefaultValue(1)]
        public float ArmorKoef = 1;

        [ProtoBuf.ProtoMember(9, IsRequired = false)]
        [DefaultValue(1)]
        public float MoveSpeedKoef = 1;

        [ProtoBuf.ProtoMember(10, IsRequired = false)]
        [DefaultValue(1)]
        public float AttackSpeedKoef = 1;

        public override string ToString()
        {
            // Placeholders are numbered by argument position, not by their order in the text: {5}
            // is ClothesType and {4} is Set.
            return string.Format("{0}({5} from set {4}): Attack {1}, Defense {2}, StaminaConsumption {3}, ArmorKoef {7}, MoveSpeedKoef {8}, AttackSpeedKoef {9}, InterfaceGroup {6} ",
                                 Name, Attack, Defense, StaminaConsumption, Set, ClothesType, InterfaceGroup, ArmorKoef, MoveSpeedKoef, AttackSpeedKoef);
        }

        public static bool IsWeapon(EClothesType inType)
        {
            return inType == EClothesType.Shield || inType == EClothesType.Weapon;
        }
        public bool IsWeapon()
        {
            return IsWeapon(ClothesType);
        }

        /// <summary>
        /// On success sErrCode is left untouched, so callers must go by the return value, not by
        /// the string.
        /// </summary>
        public bool CheckValid(ref string sErrCode)
        {
            if (string.IsNullOrEmpty(Name))
            {
                sErrCode = "name_empty";
                return false;
            }

            // The value Last is rejected as a clothes type.
            if (ClothesType == EClothesType.Last)
            {
                sErrCode = "clothes_type_undefined";
                return false;
            }

            if ( IsWeapon() && !string.IsNullOrEmpty(Set))
            {
                sErrCode = "set_must_be_empty";
                return false;
            }

            if (!IsWeapon() && string.IsNullOrEmpty(Set))
            {
                sErrCode = "set_empty";
                return false;
            }

            if (Attack < 0)
            {
                sErrCode = "attack_negative";
                return false;
            }

            if (Defense < 0)
            {
                sErrCode = "defense_negative";
                return false;
            }

            if (StaminaConsumption < 0)
            {
                sErrCode = "staminaconsumption_negative";
                return false;
            }

            return true;
        }
    }
}
