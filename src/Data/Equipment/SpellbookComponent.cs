/*
 * Small spellbook piece carrying a single ability, which always occupies slot 0.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
	[CreateAssetMenu(menuName = "Beast Breaker/Equipment/Spellbook/Component")]
	public class SpellbookComponent : SpellbookWeapon
	{
		public AbilityData ability;


		public override EquipmentSize size => EquipmentSize.Small;

		public override IEnumerable<AbilityData> GetAllAbilities()
		{
			yield return ability;
		}
		public override IEnumerable<int> GetAllSlots()
		{
			yield return 0;
		}
	}
}
