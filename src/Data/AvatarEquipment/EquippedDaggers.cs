/*
 * Dagger equipment layout with no parts. A kit fills every entry, and a component goes at its
 * type's integer value plus the caller's index. GetWeapon reads the same position back and returns
 * null when asked with any other enum type.
 */
using System;
using BeastBreaker.Data.Equipment;

namespace BeastBreaker.Data.AvatarEquipment
{
    public class EquippedDaggers : EquippedWeapons
    {
        public EquippedDaggers() : base(4)
        {
        }

        public override void Equip(Weapon weapon, int index)
        {
            switch (weapon)
            {
                case DaggerKit kit:
                    for (int i = 0; i < weapons.Length; i++)
                        weapons[i] = kit;
                    break;

                case DaggerComponent comp:
                    weapons[(int)comp.compType + index] = comp;
                    break;

                default:
                    throw new ArgumentException($"Weapon {weapon.name} is not a DaggerWeapon");
            }
        }
        public override int IndexOf(Weapon weapon)
        {
            // Kits report index 0.
            if (!(weapon is DaggerComponent comp))
                return 0;

            return CalculateIndex(weapon, comp.compType);
        }
        public override Weapon GetWeapon<TComponent>(TComponent type, int index)
        {
            if (typeof(TComponent) != typeof(DaggerComponentType))
                return null;

            return weapons[(int)(object)type + index];
        }
    }
}
