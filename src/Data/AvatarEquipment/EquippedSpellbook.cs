/*
 * Spellbook layout with six entries passed to the base. A kit fills all of them, and a component
 * goes at exactly the index the caller gives. Lookups ignore component type and read by position.
 * IndexOf returns the first matching entry, so it is 0 for a kit and -1 when the weapon is absent.
 */
using System;
using BeastBreaker.Data.Equipment;

namespace BeastBreaker.Data.AvatarEquipment
{
    public class EquippedSpellbook : EquippedWeapons
    {
        public EquippedSpellbook() : base(6)
        {
        }
    
        public override void Equip(Weapon weapon, int index)
        {
            switch (weapon)
            {
                case SpellbookKit kit:
                    for (int i = 0; i < weapons.Length; i++)
                        weapons[i] = kit;
                    break;

                case SpellbookComponent comp:
                    weapons[index] = comp;
                    break;
    
                default:
                    throw new ArgumentException($"Weapon {weapon.name} is not a SpellbookWeapon");
            }
        }
        public override int IndexOf(Weapon weapon)
        {
            return Array.IndexOf(weapons, weapon);
        }
        public override Weapon GetWeapon<TComponent>(TComponent type, int index)
        {
            return weapons[index];
        }
    }
}
