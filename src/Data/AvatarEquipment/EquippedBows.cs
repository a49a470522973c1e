/*
 * Bow equipment layout. A kit fills every entry, a bow part takes entries 0 and 1, and a quiver
 * part takes entries 2 and 3. A component goes at its component type's integer value plus the
 * caller's index, so a type valued 2 with index 1 lands in entry 3.
 */
using System;
using BeastBreaker.Data.Equipment;

namespace BeastBreaker.Data.AvatarEquipment
{
    public class EquippedBows : EquippedWeapons
    {
        public EquippedBows() : base(4)
        {
        }

        public override void Equip(Weapon weapon, int index)
        {
            switch (weapon)
            {
                case BowKit kit:
                    for (int i = 0; i < weapons.Length; i++)
                        weapons[i] = kit;
                    break;

                case BowPart part:
                    switch (part.partType)
                    {
                        case BowPart.PartType.Bow:
                            weapons[0] = part;
                            weapons[1] = part;
                            break;

                        case BowPart.PartType.Quiver:
                            weapons[2] = part;
                            weapons[3] = part;
                            break;
                    }
                    break;

                case BowComponent comp:
                    // Nothing limits index, so a large one can run past the end of the array.
                    weapons[(int)comp.compType + index] = comp;
                    break;

                default:
                    throw new ArgumentException($"Weapon {weapon.name} is not a BowWeapon");
            }
        }
        public override int IndexOf(Weapon weapon)
        {
            // Anything other than a component reports index 0.
            if (!(weapon is BowComponent comp))
                return 0;

            return CalculateIndex(weapon, comp.compType);
        }
        public override Weapon GetWeapon<TComponent>(TComponent type, int index)
        {
            if (typeof(TComponent) != typeof(BowComponentType))
                return null;

            // Casting through object unboxes the enum to its integer position.
            return weapons[(int)(object)type + index];
        }
    }
}
