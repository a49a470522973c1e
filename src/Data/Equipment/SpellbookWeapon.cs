/*
 * Spellbook weapons, where any two spellbook pieces always count as conflicting.
 */
namespace BeastBreaker.Data.Equipment
{
	public abstract class SpellbookWeapon : Weapon
	{
		public override WeaponType weaponType => WeaponType.Spellbook;


		public override bool ConflictsWith(Weapon weapon) => true;
	}
}
