/*
 * A single dagger piece that fills one slot of its component type and carries one ability, plus
 * the rule for whether it can sit beside another weapon.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Equipment/Dagger/Component")]
    public class DaggerComponent : DaggerWeapon
    {
        public DaggerComponentType compType;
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
        /// Kits and any weapon that isn't a dagger component conflict. Two components clash only
        /// when their types match, and two knives may stack.
        /// </summary>
        public override bool ConflictsWith(Weapon weapon)
        {
            if (weapon is DaggerKit)
                return true;
            if (weapon is DaggerComponent comp)
            {
                if (compType == comp.compType)
                    return compType != DaggerComponentType.Knife; // Can stack multiple knives
                else
                    return false;
            }
            return true;
        }
    }
}
