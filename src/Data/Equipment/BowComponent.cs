/*
 * A single bow piece that fills one slot of its component type and carries one ability, plus the
 * rule for whether it can be equipped beside another weapon.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Equipment/Bow/Component")]
    public class BowComponent : BowWeapon
    {
        public BowComponentType compType;
        public AbilityData ability;
        
        public override EquipmentSize size => EquipmentSize.Small;

        public override IEnumerable<AbilityData> GetAllAbilities()
        {
            yield return ability;
        }

        public override IEnumerable<int> GetAllSlots()
        {
            yield return (int)compType;
        }

        /// <summary>
        /// Returns true when the two can't be worn together: any kit, a part covering this slot
        /// (decided by BowPart's rule), another component of the same type unless both are arrows,
        /// or any weapon that isn't a bow piece.
        /// </summary>
        public override bool ConflictsWith(Weapon weapon)
        {
            if (weapon is BowKit)
                return true;
            if (weapon is BowPart part)
                return part.ConflictsWith(this);
            if (weapon is BowComponent comp)
            {
                if (compType == comp.compType)
                    return compType != BowComponentType.Arrow; // Can stack multiple arrows
                else
                    return false;
            }
            return true;
        }
    }
}
