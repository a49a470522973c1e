/*
 * Large sword-and-shield kit carrying four abilities, one each for hilt, blade, plate and boss.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
	[CreateAssetMenu(menuName = "Beast Breaker/Equipment/Sword and Shield/Kit")]
	public class SwordShieldKit : SwordWeapon
	{
		public AbilityData hiltAbility;
		public AbilityData bladeAbility;
		public AbilityData plateAbility;
		public AbilityData bossAbility;


		public override EquipmentSize size => EquipmentSize.Large;

		public override IEnumerable<AbilityData> GetAllAbilities()
		{
			yield return hiltAbility;
			yield return bladeAbility;
			yield return plateAbility;
			yield return bossAbility;
		}
		/// <summary>
		/// Slots come in the same order as GetAllAbilities, so the nth ability pairs with the nth
		/// slot.
		/// </summary>
		public override IEnumerable<int> GetAllSlots()
		{
			yield return (int)SwordComponentType.Hilt;
			yield return (int)SwordComponentType.Blade;
			yield return (int)SwordComponentType.Plate;
			yield return (int)SwordComponentType.Boss;
		}
	}
}
