/*
 * A whole hammer that covers the shaft, grip, face and spike slots, each matched in order to one
 * of four abilities, and that conflicts with every weapon.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Equipment/Hammer/Kit")]
    public class HammerKit : HammerWeapon
    {
        public AbilityData shaftAbility;
        public AbilityData gripAbility;
        public AbilityData faceAbility;
        public AbilityData spikeAbility;
        
        public override EquipmentSize size => EquipmentSize.Large;

        public override IEnumerable<AbilityData> GetAllAbilities()
        {
            yield return shaftAbility;
            yield return gripAbility;
            yield return faceAbility;
            yield return spikeAbility;
        }

        /// <summary>
        /// Each of the four component types appears once, in the same order as the abilities from
        /// GetAllAbilities.
        /// </summary>
        public override IEnumerable<int> GetAllSlots()
        {
            yield return (int)HammerComponentType.Shaft;
            yield return (int)HammerComponentType.Grip;
            yield return (int)HammerComponentType.Face;
            yield return (int)HammerComponentType.Spike;
        }

        /// <summary>
        /// A kit fills all hammer slots, so it always reports a conflict.
        /// </summary>
        public override bool ConflictsWith(Weapon weapon)
        {
            return true;
        }
    }
}
