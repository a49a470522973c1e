/*
 * Tracks which weapons an avatar has equipped in a fixed array of four slots, and one weapon may
 * fill several slots. Subclasses decide how Equip places a weapon: the sword variant maps kits,
 * parts and components onto component slots, and the generic one fills empty slots. The base class
 * handles removal, cloning and listing. GetEquippedSlots turns the distinct equipped weapons into
 * per-slot ability entries, using the upgrade and new flags from AvatarEquipmentData, and
 * IsComplete counts those entries.
 */
using BeastBreaker.Data.Equipment;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BeastBreaker.Data.AvatarEquipment
{
    public class EquippedSwords : EquippedWeapons
    {
        public EquippedSwords() : base(4)
        {
        }

        /// <summary>
        /// Chooses slots by the weapon's runtime type and ignores index. A null weapon matches no
        /// branch and fails at weapon.name with a NullReferenceException rather than an
        /// ArgumentException.
        /// </summary>
        public override void Equip(Weapon weapon, int index)
        {
            // Writing the kit into all four slots makes GetAllWeapons return it once, because of
            // Distinct, and lets Unequip(kit) clear every slot in one call.
            if (weapon is SwordShieldKit kit)
            {
                for (int i = 0; i < weapons.Length; i++)
                    weapons[i] = kit;
            }
            else if (weapon is SwordShieldPart weaponPart)
            {
                // A sword part takes the hilt and blade slots; any other part type, the shield,
                // takes the plate and boss.
                if (weaponPart.partType == SwordShieldPart.PartType.Sword)
                {
                    weapons[(int)SwordComponentType.Hilt] = weaponPart;
                    weapons[(int)SwordComponentType.Blade] = weaponPart;
                }
                else
                {
                    weapons[(int)SwordComponentType.Plate] = weaponPart;
                    weapons[(int)SwordComponentType.Boss] = weaponPart;
                }
            }
            else if (weapon is SwordShieldComponent swordPartComponent)
            {
                // compType is used directly as the array index, so its value must lie in 0 to 3.
                weapons[(int)swordPartComponent.compType] = swordPartComponent;
            }
            else
            {
                throw new ArgumentException($"Weapon {weapon.name} is not a SwordWeapon");
            }
        }

        public override int IndexOf(Weapon weapon)
        {
            return 0;
        }

        /// <summary>
        /// Returns null for any enum type other than SwordComponentType, and index is not read. The
        /// cast through object unboxes the enum as int, so the enum must be int-backed.
        /// </summary>
        public override Weapon GetWeapon<TComponent>(TComponent type, int index)
        {
            if (typeof(TComponent) != typeof(SwordComponentType))
                return null;

            return weapons[(int)(object)type];
        }
    }

    public abstract class EquippedWeapons
    {
        protected readonly Weapon[] weapons;

        public abstract void Equip(Weapon weapon, int index);

        public abstract int IndexOf(Weapon weapon);

        public abstract Weapon GetWeapon<TComponent>(TComponent type, int index) where TComponent : struct, Enum;

        protected EquippedWeapons(int weaponTypeCount)
        {
            this.weapons = new Weapon[weaponTypeCount];
        }

        public bool IsEquipped(Weapon weapon)
        {
            for (int i = 0; i < weapons.Length; i++)
            {
                if (weapons[i] == weapon)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Clears every slot holding the weapon, not just the first, so a part spread over two
        /// slots is removed in one call.
        /// </summary>
        public void Unequip(Weapon weapon)
        {
            for (int i = 0; i < weapons.Length; i++)
            {
                if (weapons[i] == weapon)
                {
                    weapons[i] = null;
                }
            }
        }

        public void UnequipAll()
        {
            for (int i = 0; i < weapons.Length; i++)
            {
                weapons[i] = null;
            }
        }

        /// <summary>
        /// Distinct runs before the null filter, so repeated weapons and empty slots each reduce to
        /// one entry. For example, [kit, kit, kit, kit] yields just kit.
        /// </summary>
        public IEnumerable<Weapon> GetAllWeapons()
        {
            return weapons.Distinct().Where(weapon => weapon != null);
        }

        protected int CalculateIndex<T>(Weapon weapon, T type) where T : struct, Enum
        {
            return Array.IndexOf(weapons, weapon) - (int)(object)type;
        }

        /// <summary>
        /// Builds the same subclass through its public parameterless constructor, which makes a
        /// fresh four-slot array, then copies each entry. Later Equip or Unequip calls on either
        /// object leave the other's array unchanged.
        /// </summary>
        public EquippedWeapons Clone()
        {
            EquippedWeapons clone = (EquippedWeapons)Activator.CreateInstance(this.GetType());
            for (int i = 0; i < weapons.Length; i++)
            {
                clone.weapons[i] = weapons[i];
            }
            return clone;
        }

        /// <summary>
        /// Pairs the i-th ability instance with the i-th slot number, so GetAllSlots must give at
        /// least as many entries as GetAllAbilityInstances. slotCounter numbers the entries per
        /// slot value across all weapons: if two weapons each report slot 2, their entries get
        /// index 0 and 1.
        /// </summary>
        public List<EquippedWeaponSlot> GetEquippedSlots(AvatarEquipmentData equipmentData)
        {
            List<EquippedWeaponSlot> result = new List<EquippedWeaponSlot>();
            Dictionary<int, int> slotCounter = new Dictionary<int, int>();

            foreach (Weapon weapon in GetAllWeapons())
            {
                bool isUpgraded = equipmentData.IsEquipmentUpgraded(weapon);
                bool isWeaponNew = equipmentData.IsWeaponNew(weapon);

                List<AbilityDataInstance> abilityInstances = weapon.GetAllAbilityInstances(isUpgraded);
                int[] slots = weapon.GetAllSlots().ToArray();

                for (int i = 0; i < abilityInstances.Count; i++)
                {
                    if (!slotCounter.ContainsKey(slots[i]))
                        slotCounter[slots[i]] = 0;

                    result.Add(new EquippedWeaponSlot
                    {
                        slot = slots[i],
                        index = slotCounter[slots[i]],
                        ability = abilityInstances[i],
                        weapon = weapon,
                        isWeaponUpgraded = isUpgraded,
                        isWeaponNew = isWeaponNew
                    });

                    slotCounter[slots[i]]++;
                }
            }

            return result;
        }

        /// <summary>
        /// True only when exactly four entries come out, whatever the number of weapons, so three
        /// entries and five entries both count as incomplete.
        /// </summary>
        public virtual bool IsComplete(AvatarEquipmentData equipmentData)
        {
            List<EquippedWeaponSlot> equippedSlots = GetEquippedSlots(equipmentData);
            return equippedSlots.Count == 4;
        }
    }

    public class EquippedWeaponSlot
    {
        public int slot;
        public int index;
        public Weapon weapon;
        public bool isWeaponUpgraded;
        public bool isWeaponNew;
        public AbilityDataInstance ability;
    }

    public class GenericEquippedWeapons : EquippedWeapons
    {
        public GenericEquippedWeapons() : base(4)
        {
        }

        /// <summary>
        /// Writes the weapon into every empty slot, and index is not read. On an empty array all
        /// four slots get the same weapon. A second call then finds no null slot and changes
        /// nothing until Unequip frees one.
        /// </summary>
        public override void Equip(Weapon weapon, int index)
        {
            for (int i = 0; i < weapons.Length; i++)
            {
                if (weapons[i] == null)
                    weapons[i] = weapon;
            }
        }

        public override int IndexOf(Weapon weapon)
        {
            return 0;
        }

        public override Weapon GetWeapon<TComponent>(TComponent type, int index)
        {
            return weapons[(int)(object)type];
        }
    }
}
