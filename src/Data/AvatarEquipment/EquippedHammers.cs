/*
 * Hammer equipment layout. A kit fills every entry. A Head part fills the Face and Spike entries,
 * and any other part type fills Shaft and Grip. A component takes the single entry named by its
 * type. The caller's index is ignored throughout: IndexOf always returns 0, and GetWeapon reads
 * only by type, or returns null for another enum type.
 */
using System;
using BeastBreaker.Data.Equipment;

namespace BeastBreaker.Data.AvatarEquipment
{
    public class EquippedHammers : EquippedWeapons
    {
        public EquippedHammers() : base(4)
        {
        }

        public override void Equip(Weapon weapon, int index)
        {
            switch (weapon)
            {
                case HammerKit kit:
                    for (int i = 0; i < weapons.Length; i++)
                        weapons[i] = kit;
                    break;

                case HammerPart part:
                    switch (part.partType)
                    {
                        case HammerPart.PartType.Head:
                            weapons[(int) HammerComponentType.Face] = part;
                            weapons[(int) HammerComponentType.Spike] = part;
                            break;

                        // Any part type other than Head, the haft, takes shaft and grip.
                        default:
                            weapons[(int) HammerComponentType.Shaft] = part;
                            weapons[(int) HammerComponentType.Grip] = part;
                            break;
                    }
                    break;

                case HammerComponent comp:
                    weapons[(int)comp.compType] = comp;
                    break;

                default:
                    throw new ArgumentException($"Weapon {weapon.name} is not a HammerWeapon");
            }
        }
        public override int IndexOf(Weapon weapon)
        {
            return 0;
        }
        public override Weapon GetWeapon<TComponent>(TComponent type, int index)
        {
            if (typeof(TComponent) != typeof(HammerComponentType))
                return null;

            return weapons[(int)(object)type];
        }
    }
}
