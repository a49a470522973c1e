/*
 * Keeps one avatar's equipment state: the selected weapon type, an equipped layout per weapon
 * type, inventories of weapons, armor sets and snail charms, and sets marking items as upgraded,
 * rewarded or completed. Calls that take a general Equipment check its runtime type and pass it on
 * to the weapon-specific or armor-specific method, throwing NotImplementedException for any other
 * kind. Removing an item from an inventory also unequips it first, so equipped state does not keep
 * something no longer owned. Changing the armor set clears the equipped charms, because the set's
 * snailSlots caps how many charms can be worn.
 */
using System.Collections.Generic;
using System.Linq;
using BeastBreaker.Data.Equipment;

namespace BeastBreaker.Data.AvatarEquipment
{
    using Equipment = BeastBreaker.Data.Equipment.Equipment;

    public class AvatarEquipmentData
    {
        /// <summary>
        /// Picks which layout IsCurrentWeaponValid checks; it starts at the enum's default value
        /// until a caller sets it.
        /// </summary>
        public WeaponType selectedWeapon { get; set; }
        /// <summary>
        /// Null until EquipArmor is called. While set, its snailSlots count caps equippedSnails.
        /// </summary>
        public ArmorSetData equippedArmorSet { get; private set; }
        /// <summary>
        /// Emptied whenever the armor set is changed, unequipped or removed from the inventory.
        /// </summary>
        public List<SnailCharmData> equippedSnails { get; private set; }

        /// <summary>
        /// The field is readonly, but callers can still add or remove entries in the set.
        /// </summary>
        public readonly HashSet<WeaponType> unlockedWeapons;
        /// <summary>
        /// Holds one layout per weapon type, seeded for all five types by the default constructor.
        /// IsEquipped, RemoveFromWeaponInventory and IsCurrentWeaponValid index it directly and
        /// would throw KeyNotFoundException for a missing type. The other methods use TryGetValue.
        /// </summary>
        private readonly Dictionary<WeaponType, EquippedWeapons> equippedWeapons;
        /// <summary>
        /// Each per-type list holds no duplicates, because AddToWeaponInventory checks Contains
        /// before adding.
        /// </summary>
        private readonly Dictionary<WeaponType, List<Weapon>> weaponInventory;
        /// <summary>
        /// Unlike weapons, armor sets are added without a duplicate check, and Remove drops only
        /// the first match.
        /// </summary>
        private readonly List<ArmorSetData> armorInventory;
        private readonly List<SnailCharmData> snailInventory;
        private readonly HashSet<Equipment> upgradedEquipment;
        private readonly HashSet<Equipment> rewardedEquipment;
        /// <summary>
        /// A weapon counts as new until it is added here (see IsWeaponNew).
        /// </summary>
        private readonly HashSet<Weapon> completedWeapons;


        /// <summary>
        /// Seeds both weapon dictionaries with every weapon type, so per-type lookups find a layout
        /// and a list. No armor set is equipped to begin with.
        /// </summary>
        public AvatarEquipmentData()
        {
            unlockedWeapons = new HashSet<WeaponType>();
            armorInventory = new List<ArmorSetData>();
            snailInventory = new List<SnailCharmData>();
            equippedSnails = new List<SnailCharmData>();
            upgradedEquipment = new HashSet<Equipment>();
            rewardedEquipment = new HashSet<Equipment>();
            completedWeapons = new HashSet<Weapon>();

            equippedWeapons = new Dictionary<WeaponType, EquippedWeapons>
            {
                [WeaponType.Sword] = new EquippedSwords(),
                [WeaponType.Bow] = new EquippedBows(),
                [WeaponType.Hammer] = new EquippedHammers(),
                [WeaponType.Dagger] = new EquippedDaggers(),
                [WeaponType.Spellbook] = new EquippedSpellbook()
            };

            weaponInventory = new Dictionary<WeaponType, List<Weapon>>
            {
                [WeaponType.Sword] = new List<Weapon>(),
                [WeaponType.Bow] = new List<Weapon>(),
                [WeaponType.Hammer] = new List<Weapon>(),
                [WeaponType.Dagger] = new List<Weapon>(),
                [WeaponType.Spellbook] = new List<Weapon>()
            };
        }

        /// <summary>
        /// Builds new collections from the source's contents, so adding or removing items on either
        /// instance does not change the other's collections. The items themselves are shared
        /// between the two.
        /// </summary>
        public AvatarEquipmentData(AvatarEquipmentData equipmentData)
        {
            selectedWeapon = equipmentData.selectedWeapon;
            equippedArmorSet = equipmentData.equippedArmorSet;
            equippedSnails = new List<SnailCharmData>(equipmentData.equippedSnails);

            unlockedWeapons = new HashSet<WeaponType>(equipmentData.unlockedWeapons);
            armorInventory = new List<ArmorSetData>(equipmentData.armorInventory);
            snailInventory = new List<SnailCharmData>(equipmentData.snailInventory);
            upgradedEquipment = new HashSet<Equipment>(equipmentData.upgradedEquipment);
            rewardedEquipment = new HashSet<Equipment>(equipmentData.rewardedEquipment);
            completedWeapons = new HashSet<Weapon>(equipmentData.completedWeapons);

            equippedWeapons = new Dictionary<WeaponType, EquippedWeapons>();

            foreach (var kvp in equipmentData.equippedWeapons)
            {
                // Each layout is cloned rather than shared, so equipping on the copy does not
                // rewrite the source's slots.
                equippedWeapons.Add(kvp.Key, kvp.Value.Clone());
            }

            weaponInventory = new Dictionary<WeaponType, List<Weapon>>();

            foreach (var kvp in equipmentData.weaponInventory)
            {
                weaponInventory.Add(kvp.Key, new List<Weapon>(kvp.Value));
            }
        }

        /// <summary>
        /// Weapons are searched across every type's list, not only the list for weapon.weaponType.
        /// </summary>
        public bool OwnsEquipment(Equipment equipment)
        {
            switch (equipment)
            {
                case Weapon weapon:
                    return weaponInventory.Any(kvp => kvp.Value.Contains(weapon));

                case ArmorSetData armor:
                    return armorInventory.Contains(armor);

                default:
                    throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// The rewarded mark is recorded only after a successful add. An unsupported type throws
        /// before anything is recorded.
        /// </summary>
        public void AddToInventory(Equipment equipment, bool rewarded = false)
        {
            switch (equipment)
            {
                case Weapon weapon:
                    AddToWeaponInventory(weapon);
                    break;

                case ArmorSetData armorSetData:
                    AddToArmorInventory(armorSetData);
                    break;

                default:
                    throw new System.NotImplementedException();
            }

            if (rewarded)
                rewardedEquipment.Add(equipment);
        }
        /// <summary>
        /// Leaves the item's upgraded, rewarded and completed marks in place.
        /// </summary>
        public void RemoveFromInventory(Equipment equipment)
        {
            switch (equipment)
            {
                case Weapon weapon:
                    RemoveFromWeaponInventory(weapon);
                    break;

                case ArmorSetData armorSetData:
                    RemoveFromArmorInventory(armorSetData);
                    break;

                default:
                    throw new System.NotImplementedException();
            }
        }
        public bool IsEquipped(Equipment equipment)
        {
            switch (equipment)
            {
                case Weapon weapon:
                    return equippedWeapons[weapon.weaponType].IsEquipped(weapon);

                case ArmorSetData armor:
                    // An armor set counts as equipped only if it compares equal with == to the one
                    // worn; a null equippedArmorSet matches nothing but null.
                    return equippedArmorSet == armor;

                default:
                    throw new System.NotImplementedException();
            }
        }

        public void SetEquipmentUpgraded(Equipment equipment)
        {
            upgradedEquipment.Add(equipment);
        }
        public bool IsEquipmentUpgraded(Equipment equipment)
        {
            return upgradedEquipment.Contains(equipment);
        }
        /// <summary>
        /// Only one ability per weapon can count as upgraded: the one GetUpgradedAbility resolves,
        /// and only once the weapon is in upgradedEquipment.
        /// </summary>
        public bool IsAbilityUpgraded(Weapon weapon, AbilityData abilityData)
        {
            return IsEquipmentUpgraded(weapon) && weapon.GetUpgradedAbility() == abilityData;
        }
        /// <summary>
        /// Returns the underlying set itself, so the result reflects later changes.
        /// </summary>
        public IEnumerable<Equipment> GetAllUpgradedEquipment()
        {
            return upgradedEquipment;
        }

        public void SetEquipmentRewarded(Equipment equipment)
        {
            rewardedEquipment.Add(equipment);
        }
        public IEnumerable<Equipment> GetAllRewardedEquipment()
        {
            return rewardedEquipment;
        }

        /// <summary>
        /// What index means depends on the layout: an offset within the component type for bows and
        /// daggers, an absolute slot for the spellbook, and nothing for hammers. Ownership and
        /// unlocks are not checked here.
        /// </summary>
        public void EquipWeapon(Weapon weapon, int index)
        {
            if (equippedWeapons.TryGetValue(weapon.weaponType, out var equippedWeapon))
                equippedWeapon.Equip(weapon, index);
        }
        public void UnequipWeapon(Weapon weapon)
        {
            if (equippedWeapons.TryGetValue(weapon.weaponType, out var equippedWeapon))
                equippedWeapon.Unequip(weapon);
        }
        public void UnequipAllWeapons()
        {
            foreach (var kvp in equippedWeapons)
            {
                kvp.Value.UnequipAll();
            }
        }
        /// <summary>
        /// Falls back to 0 when no layout exists for the weapon's type.
        /// </summary>
        public int GetWeaponIndex(Weapon weapon)
        {
            if (!equippedWeapons.TryGetValue(weapon.weaponType, out var equippedWeapon))
                return 0;
            return equippedWeapon.IndexOf(weapon);
        }
        public bool IsWeaponEquipped(Weapon weapon)
        {
            return equippedWeapons.TryGetValue(weapon.weaponType, out var equippedWeapon) && equippedWeapon.IsEquipped(weapon);
        }

        public void SetWeaponCompleted(Weapon weapon)
        {
            completedWeapons.Add(weapon);
        }
        public bool IsWeaponNew(Weapon weapon)
        {
            return !completedWeapons.Contains(weapon);
        }
        public IEnumerable<Equipment> GetAllCompletedWeapons()
        {
            return completedWeapons;
        }

        public void UnlockWeapon(WeaponType weaponType)
        {
            unlockedWeapons.Add(weaponType);
        }
        public bool IsWeaponUnlocked(WeaponType weaponType)
        {
            return unlockedWeapons.Contains(weaponType);
        }

        /// <summary>
        /// Returns null, not an empty sequence, when the type has no layout.
        /// </summary>
        public IEnumerable<Weapon> GetEquippedWeapons(WeaponType weaponType)
        {
            if (!equippedWeapons.TryGetValue(weaponType, out var equippedWeapon))
                return null;
            return equippedWeapon.GetAllWeapons();
        }
        /// <summary>
        /// Passes this to the layout, so the slots it builds can consult the rest of the avatar's
        /// state.
        /// </summary>
        public List<EquippedWeaponSlot> GetEquippedSlots(WeaponType weaponType)
        {
            equippedWeapons.TryGetValue(weaponType, out var equippedWeapon);
            if (equippedWeapon != null)
                return equippedWeapon.GetEquippedSlots(this);
            return new List<EquippedWeaponSlot>();
        }
        /// <summary>
        /// Makes one instance for each ability of each weapon the layout returns. Each instance is
        /// flagged upgraded through IsAbilityUpgraded.
        /// </summary>
        public List<AbilityDataInstance> GetEquippedAbilities(WeaponType weaponType)
        {
            var instances = new List<AbilityDataInstance>();

            foreach (var weapon in GetEquippedWeapons(weaponType))
            {
                foreach (var data in weapon.GetAllAbilities())
                {
                    instances.Add(new AbilityDataInstance
                    {
                        data = data,
                        isUpgraded = IsAbilityUpgraded(weapon, data)
                    });
                }
            }

            return instances;
        }

        public void AddToWeaponInventory(Weapon weapon)
        {
            if (weaponInventory.TryGetValue(weapon.weaponType, out var inventory))
            {
                if (!inventory.Contains(weapon))
                {
                    inventory.Add(weapon);
                }
            }
        }
        /// <summary>
        /// The weapon is unequipped before removal, so its layout does not keep a weapon that is no
        /// longer owned.
        /// </summary>
        public void RemoveFromWeaponInventory(Weapon weapon)
        {
            if (weaponInventory.TryGetValue(weapon.weaponType, out var inventory))
            {
                if (equippedWeapons[weapon.weaponType].IsEquipped(weapon))
                    equippedWeapons[weapon.weaponType].Unequip(weapon);
                
                inventory.Remove(weapon);
            }
        }
        /// <summary>
        /// This is a lazy iterator. Changing that type's list while the result is being enumerated
        /// throws InvalidOperationException.
        /// </summary>
        public IEnumerable<Weapon> GetWeaponInventory(WeaponType weaponType)
        {
            if (weaponInventory.TryGetValue(weaponType, out var inventory))
            {
                foreach (var weapon in inventory)
                    yield return weapon;
            }
        }
        /// <summary>
        /// Types are added in a fixed order: sword, bow, hammer, dagger, then spellbook.
        /// </summary>
        public List<Weapon> GetWeaponInventory()
        {
            var list = new List<Weapon>();
            list.AddRange(GetWeaponInventory(WeaponType.Sword));
            list.AddRange(GetWeaponInventory(WeaponType.Bow));
            list.AddRange(GetWeaponInventory(WeaponType.Hammer));
            list.AddRange(GetWeaponInventory(WeaponType.Dagger));
            list.AddRange(GetWeaponInventory(WeaponType.Spellbook));
            return list;
        }

        public bool IsCurrentWeaponValid()
        {
            return equippedWeapons[selectedWeapon].IsComplete(this);
        }

        /// <summary>
        /// The charms are cleared even when the same set is equipped again, because a new set may
        /// have fewer snailSlots.
        /// </summary>
        public void EquipArmor(ArmorSetData armorSetData)
        {
            equippedSnails.Clear();
            equippedArmorSet = armorSetData;
        }
        public void UnequipArmor()
        {
            equippedSnails.Clear();
            equippedArmorSet = null;
        }
        /// <summary>
        /// The call is silently ignored when no armor is worn or all slots are full. For example,
        /// with snailSlots 2 and two charms worn, a third call adds nothing. It checks neither
        /// inventory ownership nor duplicates.
        /// </summary>
        public void EquipSnail(SnailCharmData snailCharmData)
        {
            if (equippedArmorSet == null)
                return;
            if (equippedSnails.Count < equippedArmorSet.snailSlots)
                equippedSnails.Add(snailCharmData);
        }
        public void UnequipSnail(SnailCharmData snailCharmData)
        {
            equippedSnails.Remove(snailCharmData);
        }

        public void AddToArmorInventory(ArmorSetData armorSetData)
        {
            armorInventory.Add(armorSetData);
        }
        public void RemoveFromArmorInventory(ArmorSetData armorSetData)
        {
            // Removing the worn set unequips it, and its charms with it.
            if (equippedArmorSet == armorSetData)
                UnequipArmor();
            armorInventory.Remove(armorSetData);
        }
        public void AddToSnailInventory(SnailCharmData snailCharmData)
        {
            snailInventory.Add(snailCharmData);
        }
        /// <summary>
        /// Removes only the first equipped copy of the charm, then the first copy in the inventory.
        /// </summary>
        public void RemoveFromSnailInventory(SnailCharmData snailCharmData)
        {
            if (equippedSnails.Contains(snailCharmData))
                equippedSnails.Remove(snailCharmData);
            snailInventory.Remove(snailCharmData);
        }
        /// <summary>
        /// Returns the live list rather than a snapshot.
        /// </summary>
        public IEnumerable<ArmorSetData> GetArmorInventory()
        {
            return armorInventory;
        }
        public IEnumerable<SnailCharmData> GetSnailInventory()
        {
            return snailInventory;
        }
    }
}
