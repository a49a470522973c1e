/*
 * Shared base for bow kits, parts and components that fixes their weapon type to Bow.
 */
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
    public abstract class BowWeapon : Weapon
    {
        public override WeaponType weaponType => WeaponType.Bow;
    }
}
