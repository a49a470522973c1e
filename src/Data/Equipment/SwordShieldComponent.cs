/*
 * Small sword-and-shield piece with one ability and one slot, whose number is the compType's
 * integer value.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
	[CreateAssetMenu(menuName = "Beast Breaker/Equipment/Sword and Shield/Component")]
	public class SwordShieldComponent : SwordWeapon
	{
		public SwordComponentType compType;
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
	}
}
