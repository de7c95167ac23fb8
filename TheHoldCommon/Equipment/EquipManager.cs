/*
 * Keeps a character's worn items and its carried, unworn items as two lists of clothes
 * descriptions. Names are resolved to descriptions through the owner, which also supplies set
 * bonuses and collects errors. Load fills both lists from names, Equipment moves items between
 * them, and GetEquipmentState turns them back into name arrays for messages. Stat getters sum the
 * worn items' values and, when all five body types share one set, add that set's bonus. Factor
 * getters average how far each worn factor differs from 1.
 */
using System;
using System.Collections.Generic;
using TheHoldCommon.ClothesDatas;
using System.Reflection;

namespace TheHoldCommon.Equipment
{
    public class EquipManager
    {
        /// <summary>
        /// Used to resolve clothes and set names and to report unknown names.
        /// </summary>
        private readonly IEquipManagerOwner _owner;

        //containers of supported equipment
        private readonly List<ClothesDescr> _equipments;

        /// <summary>
        /// Items owned but not worn; Equipment moves items between this list and _equipments.
        /// </summary>
        private readonly List<ClothesDescr> _equipInventory;

        public EquipManager(IEquipManagerOwner owner)
        {
            _owner = owner;
            _equipments = new List<ClothesDescr>();
            _equipInventory = new List<ClothesDescr>();
        }

        public override string ToString()
        {
            var equipName   = GetEquipNames();
            var eqInName    = GetEquipInvNames();

            var sEquipName  = equipName == null ? "none" : String.Join(", ", equipName);
            var sEqInName   = eqInName == null ? "none" : String.Join(", ", eqInName);

            return string.Format("equipped: {0}; inventory {1}", sEquipName, sEqInName);
        }

        /// <summary>
        /// Replaces the list's contents: the list is cleared first, even when inEquip is null.
        /// Unknown names are reported through the owner and skipped, so the list may end up shorter
        /// than the input.
        /// </summary>
        private void Load(IEnumerable<string> inEquip, List<ClothesDescr> outList)
        {
            outList.Clear();

            if (inEquip != null)
            {
                foreach (var name in inEquip)
                {
                    var descr = _owner.GetClothesDescr(name);

                    if (descr == null)
                    {
                        _owner.AddError(String.Format("{0}: ClothesDescr wasn't found for {1}", MethodBase.GetCurrentMethod().Name, name));
                    }
                    else
                    {
                        outList.Add(descr);
                    }
                }
            }
        }

        /// <summary>
        /// Both lists are replaced, so calling this again drops anything added since the last load.
        /// </summary>
        public void Load(string[] inEquip, string[] inEquipInv)
        {
            Load(inEquip, _equipments);
            Load(inEquipInv, _equipInventory);
        }

        /// <summary>
        /// Returns null rather than an empty array for an empty list; the ToString methods print
        /// that null as "none".
        /// </summary>
        private static string[] GetNames(List<ClothesDescr> inList)
        {
            string[] res = null;

            if (inList.Count > 0)
            {
                res = new string[inList.Count];

                for (int i = 0; i < inList.Count; i++)
                {
                    res[i] = inList[i].Name;
                }
            }

            return res;
        }

        public string[] GetEquipNames()
        {
            return GetNames(_equipments);
        }

        public string[] GetEquipInvNames()
        {
            return GetNames(_equipInventory);
        }

        public EquipmentState GetEquipmentState()
        {
            EquipmentState st = new EquipmentState();
            st.Equipment        = GetNames(_equipments);
            st.EquipInventory   = GetNames(_equipInventory);
            return st;
        }

        /// <summary>
        /// Returns the set name only if each of the first five clothes types (Chest to Back: the
        /// loop stops at Shield) has a worn item and all of them share the set of the Chest
        /// item. Set names are compared ignoring case. Otherwise it returns the empty string.
        /// </summary>
        public string GetCommonEquipSet()
        {
            //fail if there no Clothes for any ClothesType
            //fail if all Clothes isn't from one set
            bool bFail = false;
            string setName = String.Empty;
            // Walks the enum values from Chest up to, but not including, Shield, so it relies on
            // the body types being declared together in that order; the loop ends at the first
            // failure.
            for (EClothesType t = EClothesType.Chest; t < EClothesType.Shield && (bFail == false); t++)
            {
                // Find takes the first worn item of this type, so when two items of one type are
                // worn only the first is checked.
                var descr = _equipments.Find(d => d.ClothesType == t);
                if (descr == null)
                {
                    bFail = true;
                }
                else
                {
                    if (t == EClothesType.Chest)//at the first
                    {
                        setName = descr.Set;
                    }
                    else
                    {
                        // bFail is overwritten on each step, but the loop condition stops at the
                        // first mismatch, so a later match cannot clear it.
                        bFail = String.Compare(setName, descr.Set, StringComparison.OrdinalIgnoreCase) != 0;
                    }
                }
            }//for

            return bFail ? string.Empty : setName;
        }

        /// <summary>
        /// Sum of Attack over all worn items, plus the set's Strength when GetCommonEquipSet finds
        /// a full set; for example, attacks 5, 3 and 0 with a set worth 10 give 18.
        /// </summary>
        public int GetEquipmentStrength()
        {
            int strength = 0;

            foreach (var d in _equipments)
            {
                strength += d.Attack;
            }

            var setName = GetCommonEquipSet();
            if (!string.IsNullOrEmpty(setName))
            {
                // The owner must return a set for any name GetCommonEquipSet yields, since Value
                // is read without a check.
                var set = _owner.GetClothesSet(setName);
                strength += set.Value.Strength;
            }

            return strength;
        }

        /// <summary>
        /// Worn items add no health; only a full set's Health bonus counts, so the result is 0
        /// without one.
        /// </summary>
        public int GetEquipmentHealth()
        {
            int health = 0;

            var setName = GetCommonEquipSet();
            if (!string.IsNullOrEmpty(setName))
            {
                var set = _owner.GetClothesSet(setName);
                health += set.Value.Health;
            }

            return health;
        }

        /// <summary>
        /// Like health, stamina comes only from a full set's bonus.
        /// </summary>
        public int GetEquipmentStamina()
        {
            int stamina = 0;

            var setName = GetCommonEquipSet();
            if (!string.IsNullOrEmpty(setName))
            {
                var set = _owner.GetClothesSet(setName);
                stamina += set.Value.Stamina;
            }

            return stamina;
        }

        /// <summary>
        /// Sum of StaminaConsumption over all worn items; set bonuses play no part.
        /// </summary>
        public int GetEquipmentStaminaConsumption()
        {
            int staminaConsumption = 0;

            foreach (var d in _equipments)
            {
                staminaConsumption += d.StaminaConsumption;
            }

            return staminaConsumption;
        }

        /// <summary>
        /// Sum of Defense over worn items plus the full set's Constitution bonus.
        /// </summary>
        public int GetEquipmentArmor()
        {
            int armor = 0;

            foreach (var d in _equipments)
            {
                armor += d.Defense;
            }

            var setName = GetCommonEquipSet();
            if (!string.IsNullOrEmpty(setName))
            {
                var set = _owner.GetClothesSet(setName);
                armor += set.Value.Constitution;
            }

            return armor;
        }

        /// <summary>
        /// Name matching is case-sensitive, unlike set names, which GetCommonEquipSet compares
        /// ignoring case.
        /// </summary>
        private static bool IsClothesPresent(string inName, IEnumerable<ClothesDescr> inList)
        {
            foreach(var cd in inList)
            {
                if (string.Compare(cd.Name, inName, StringComparison.InvariantCulture) == 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// True when the name is in either list, which keeps AddToInventory from adding a name that
        /// is already worn or carried.
        /// </summary>
        public bool IsClothesPresent(string inName)
        {
            return (IsClothesPresent(inName, _equipments) || IsClothesPresent(inName, _equipInventory));
        }

        /// <summary>
        /// Compares by reference, since ClothesDescr does not overload ==; a separate object with
        /// the same name does not match.
        /// </summary>
        private static bool IsClothesPresent(ClothesDescr inDescr, IEnumerable<ClothesDescr> inList)
        {
            foreach (var cd in inList)
            {
                if (cd == inDescr)
                    return true;
            }

            return false;
        }

        public bool IsClothesPresent(ClothesDescr inDescr)
        {
            return (IsClothesPresent(inDescr, _equipments) || IsClothesPresent(inDescr, _equipInventory));
        }

        private static bool IsClothesPresent(EClothesType inClothesType, IEnumerable<ClothesDescr> inList)
        {
            foreach (var cd in inList)
            {
                if (cd.ClothesType == inClothesType)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True if any worn or carried item has this type.
        /// </summary>
        public bool IsClothesPresent(EClothesType inClothesType)
        {
            return (IsClothesPresent(inClothesType, _equipments) || IsClothesPresent(inClothesType, _equipInventory));
        }

        /// <summary>
        /// Worn items are checked first, so an item in both lists reports Equipped.
        /// </summary>
        public EClothesPlace GetClothesPlace(ClothesDescr inDescr)
        {
            if (IsClothesPresent(inDescr, _equipments))
                return EClothesPlace.Equipped;
            if (IsClothesPresent(inDescr, _equipInventory))
                return EClothesPlace.Inventory;

            return EClothesPlace.NotPresent;
        }

        public EClothesPlace GetClothesPlace(string inName)
        {
            if (IsClothesPresent(inName, _equipments))
                return EClothesPlace.Equipped;
            if (IsClothesPresent(inName, _equipInventory))
                return EClothesPlace.Inventory;

            return EClothesPlace.NotPresent;
        }

        /// <summary>
        /// Refuses an item already in either list and otherwise appends it to the carried items;
        /// returns false on refusal.
        /// </summary>
        public bool AddToInventory(ClothesDescr inDescr)
        {
            if (IsClothesPresent(inDescr))
                return false;

            _equipInventory.Add(inDescr);

            return true;
        }

        /// <summary>
        /// Checks the name first, then resolves it through the owner; an unknown name is reported
        /// as an error and returns false.
        /// </summary>
        public bool AddToInventory(string inName)
        {
            if (IsClothesPresent(inName))
                return false;

            var descr = _owner.GetClothesDescr(inName);
            if (descr == null)
            {
                _owner.AddError(String.Format("{0}: ClothesDescr wasn't found for {1}", MethodBase.GetCurrentMethod().Name, inName));
                return false;
            }

            return AddToInventory(descr);
        }

        /// <summary>
        /// With FromInventory set, moves the named carried item onto the body and moves any worn
        /// item of the same ClothesType back into the carried list. Otherwise moves the named worn
        /// item into the carried list. state is filled from the current lists in every case, so on
        /// failure it shows the unchanged state.
        /// </summary>
        public bool Equipment(EquipRequest request, ref string sErrCode, out EquipmentState state)
        {
            if (request.FromInventory)
            {
                //get the descr
                var seldescr = _equipInventory.Find(d => string.Compare(d.Name, request.Name, StringComparison.InvariantCulture) == 0);
                if (seldescr == null)
                {
                    state = GetEquipmentState();
                    sErrCode = "not_found_clothes_in_inventory";
                    return false;
                }

                // Only one worn item per type is swapped out; for example, wearing chest A and
                // equipping chest B leaves B worn and A carried.
                var cd = _equipments.Find(d => d.ClothesType == seldescr.ClothesType);
                if (cd != null)
                {
                    _equipInventory.Add(cd);
                    _equipments.Remove(cd);
                }
                _equipments.Add(seldescr);
                _equipInventory.Remove(seldescr);
            }
            else
            {
                //find the clothes for destroy
                var clothesForDestroy = _equipments.Find(d => string.Compare(d.Name, request.Name, StringComparison.InvariantCulture) == 0);
                if (clothesForDestroy == null)
                {
                    state = GetEquipmentState();
                    sErrCode = "not_found_clothes_in_equipment";
                    return false;
                }

                // Despite the variable name, the item is kept; it only moves into the carried
                // list.
                _equipments.Remove(clothesForDestroy);
                _equipInventory.Add(clothesForDestroy);
            }

            state = GetEquipmentState();
            return true;
        }

        /// <summary>
        /// Carried items are always cleared; worn items are cleared only when inClearAll is true.
        /// </summary>
        public void ClearEquipInventory(bool inClearAll)
        {
            _equipInventory.Clear();
            if (inClearAll)
            {
                _equipments.Clear();
            }
        }

        /// <summary>
        /// Appends directly, without the type swap or presence checks used by Equipment and
        /// AddToInventory.
        /// </summary>
        public void AddToEquip(ClothesDescr descr)
        {
            _equipments.Add(descr);
        }

        //MULTIPLICATION FACTORS
        public float GetArmorKoef()
        {
            // Each worn item contributes one factor; see GetAverageParam for how they combine.
            var res = new List<float>(_equipments.Count);
            foreach (var cd in _equipments)
            {
                res.Add(cd.ArmorKoef);
            }
            return GetAverageParam(res);
        }

        public float GetMoveSpeedKoef()
        {
            var res = new List<float>(_equipments.Count);
            foreach (var cd in _equipments)
            {
                res.Add(cd.MoveSpeedKoef);
            }
            return GetAverageParam(res);
        }

        /// <summary>
        /// Averages only the values that differ from 1, taken as offsets from 1, so neutral items
        /// do not dilute the effect. For example, 1, 1.2 and 0.9 give offsets 0.2 and -0.1, a mean
        /// of 0.05 and a result of about 1.05. No items, or all items at 1, give 1.
        /// </summary>
        public static float GetAverageParam(IEnumerable<float> inParams)
        {
            float diff = 0;
            int count = 0;
            foreach (var param in inParams)
            {
                if (param != 1)
                {
                    diff += (param - 1);
                    count++;
                }
            }

            var avr = 1f;
            if (count > 0)
            {
                avr += (diff / count);
            }
            return avr;
        }

        public float GetAttackSpeedKoef()
        {
            var res = new List<float>(_equipments.Count);
            foreach (var cd in _equipments)
            {
                res.Add(cd.AttackSpeedKoef);
            }
            return GetAverageParam(res);
        }
    }

    [ProtoBuf.ProtoContract]
    public class EquipRequest
    {
        [ProtoBuf.ProtoMember(1)]
        public string Name ;
        [ProtoBuf.ProtoMember(2)]
        public bool FromInventory;

        public override string ToString()
        {
            // FromInventory true prints as "from inventory" and false as "to inventory", matching
            // the two directions of Equipment.
            return string.Format("{0} {1}", Name, FromInventory ? "from inventory" : "to inventory");
        }
    }

    [ProtoBuf.ProtoContract]
    public class EquipmentState
    {
        [ProtoBuf.ProtoMember(1, IsRequired = false)]
        public string[] Equipment;
        [ProtoBuf.ProtoMember(2, IsRequired = false)]
        public string[] EquipInventory;

        /// <summary>
        /// Null arrays, which GetNames returns for empty lists, print as "none".
        /// </summary>
        public override string ToString()
        {
            return string.Format("Equip: {0}. EquipInventory: {1}",
                Equipment == null ? "none" : String.Join(", ", Equipment),
                EquipInventory == null ? "none" : String.Join(", ", EquipInventory));
        }
    }
}
