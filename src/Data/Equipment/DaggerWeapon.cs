/*
 * Base for dagger kits and components that fixes their weapon type to Dagger.
 */
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
    public abstract class DaggerWeapon : Weapon
    {
        public override WeaponType weaponType => WeaponType.Dagger;
    }
}
