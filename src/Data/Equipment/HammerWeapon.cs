/*
 * Hammer weapons; every subclass reports the Hammer weapon type.
 */
namespace BeastBreaker.Data.Equipment
{
	public abstract class HammerWeapon : Weapon
	{
		public override WeaponType weaponType => WeaponType.Hammer;
	}
}
