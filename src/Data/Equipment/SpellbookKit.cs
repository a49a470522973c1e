/*
 * Large spellbook kit with six abilities.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
	[CreateAssetMenu(menuName = "Beast Breaker/Equipment/Spellbook/Kit")]
	public class SpellbookKit : SpellbookWeapon
	{
		public AbilityData[] abilities = new AbilityData[6];


		public override EquipmentSize size => EquipmentSize.Large;

		public override IEnumerable<AbilityData> GetAllAbilities() => abilities;
		/// <summary>
		/// Yields six slots, one per ability in order: abilities 0 and 1 map to slots 0 and 1, and
		/// the last four all share slot 2.
		/// </summary>
		public override IEnumerable<int> GetAllSlots()
		{
			yield return 0;
			yield return 1;
			yield return 2;
			yield return 2;
			yield return 2;
			yield return 2;
		}
	}
}
