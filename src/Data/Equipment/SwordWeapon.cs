/*
 * Sword-and-shield weapons and the rule for which pieces cannot be equipped together.
 */
using System.Diagnostics.CodeAnalysis;

namespace BeastBreaker.Data.Equipment
{
	public abstract class SwordWeapon : Weapon
	{
		public override WeaponType weaponType => WeaponType.Sword;


		public override bool ConflictsWith(Weapon weapon)
		{
			// Checks one direction only: whether a part a overlaps b. Sword parts overlap Blade
			// and Hilt components, shield parts overlap Plate and Boss, and two parts overlap when
			// their types match.
			bool Compare([NotNull] Weapon a, Weapon b)
			{
				if (a is SwordShieldPart partA)
				{
					switch (b)
					{
						case SwordShieldPart partB:
							return partA.partType == partB.partType;

						case SwordShieldComponent comp:
							switch (partA.partType)
							{
								case SwordShieldPart.PartType.Sword:
									if (comp.compType == SwordComponentType.Blade || comp.compType == SwordComponentType.Hilt)
										return true;
									break;

								case SwordShieldPart.PartType.Shield:
									if (comp.compType == SwordComponentType.Plate || comp.compType == SwordComponentType.Boss)
										return true;
									break;
							}
							break;
					}
				}
				return false;
			}

			// A kit takes every slot, so it conflicts with any sword weapon. Otherwise Compare
			// runs both ways, because only the part side is tested inside it.
			if (this is SwordShieldKit || weapon is SwordShieldKit)
				return true;
			return Compare(this, weapon) || Compare(weapon, this);
		}
	}
}
