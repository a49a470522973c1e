/*
 * A complete bow that covers the haft, string and two arrow slots, each paired in order with one
 * of its four abilities, and that conflicts with every weapon.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Equipment/Bow/Kit")]
    public class BowKit : BowWeapon
    {
        public AbilityData haftAbility;
        public AbilityData stringAbility;
        public AbilityData arrow1Ability;
        public AbilityData arrow2Ability;
        
        public override EquipmentSize size => EquipmentSize.Large;

        public override IEnumerable<AbilityData> GetAllAbilities()
        {
            yield return haftAbility;
            yield return stringAbility;
            yield return arrow1Ability;
            yield return arrow2Ability;
        }

        /// <summary>
        /// Arrow is yielded twice, so the four slots match the four abilities from GetAllAbilities
        /// in the same order.
        /// </summary>
        public override IEnumerable<int> GetAllSlots()
        {
            yield return (int)BowComponentType.Haft;
            yield return (int)BowComponentType.String;
            yield return (int)BowComponentType.Arrow;
            yield return (int)BowComponentType.Arrow;
        }

        /// <summary>
        /// A kit takes every bow slot, so it reports a conflict with any weapon, other kits
        /// included.
        /// </summary>
        public override bool ConflictsWith(Weapon weapon)
        {
            return true;
        }
    }
}
