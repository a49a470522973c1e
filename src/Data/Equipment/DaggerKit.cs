/*
 * A full dagger set that covers the dagger, belt and two knife slots, each paired in order with
 * one of four abilities, and that conflicts with every weapon.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Equipment/Dagger/Kit")]
    public class DaggerKit : DaggerWeapon
    {
        public AbilityData daggerAbility;
        public AbilityData beltAbility;
        public AbilityData knife1Ability;
        public AbilityData knife2Ability;
        
        public override EquipmentSize size => EquipmentSize.Large;

        public override IEnumerable<AbilityData> GetAllAbilities()
        {
            yield return daggerAbility;
            yield return beltAbility;
            yield return knife1Ability;
            yield return knife2Ability;
        }

        /// <summary>
        /// Knife is yielded twice, so there are four slots matching the four abilities, in the same
        /// order GetAllAbilities uses.
        /// </summary>
        public override IEnumerable<int> GetAllSlots()
        {
            yield return (int)DaggerComponentType.Dagger;
            yield return (int)DaggerComponentType.Belt;
            yield return (int)DaggerComponentType.Knife;
            yield return (int)DaggerComponentType.Knife;
        }

        /// <summary>
        /// A kit fills every dagger slot, so it reports a conflict with any weapon.
        /// </summary>
        public override bool ConflictsWith(Weapon weapon)
        {
            return true;
        }
    }
}
