/*
 * A single hammer piece that fills one slot of its component type with one ability, plus the rule
 * for equipping it beside another weapon.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Equipment/Hammer/Component")]
    public class HammerComponent : HammerWeapon
    {
        public HammerComponentType compType;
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
        /// Kits and non-hammer weapons conflict, and part checks defer to HammerPart. Two
        /// components clash whenever their types match, since unlike arrows and knives no hammer
        /// type may stack.
        /// </summary>
        public override bool ConflictsWith(Weapon weapon)
        {
            if (weapon is HammerKit)
                return true;
            if (weapon is HammerPart part)
                return part.ConflictsWith(this);
            if (weapon is HammerComponent comp)
            {
                return compType == comp.compType;
            }
            return true;
        }
    }
}
