using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
	[CreateAssetMenu(menuName = "Beast Breaker/Equipment/Sword and Shield/Part")]
	public class SwordShieldPart : SwordWeapon
	{
		/// <summary>
		/// A part covers one half of the weapon: the sword or the shield.
		/// </summary>
		public enum PartType
		{
			Sword,
			Shield
		}


		public PartType partType;
		/// <summary>
		/// One ability stands for the blade or plate, depending on partType.
		/// </summary>
		public AbilityData bladePlateAbility;
		public AbilityData hiltBossAbility;


		public override EquipmentSize size => EquipmentSize.Medium;

		/// <summary>
		/// Order lines up with the slot pairs: first ability with the blade (1) or plate (2) slot,
		/// second with the hilt (0) or boss (3).
		/// </summary>
		public override IEnumerable<AbilityData> GetAllAbilities()
		{
			yield return bladePlateAbility;
			yield return hiltBossAbility;
		}
		public override IEnumerable<int> GetAllSlots()
		{
			// A sword part takes slots 0 and 1, a shield part takes 2 and 3; any other value
			// yields no slots.
			switch (partType)
			{
				case PartType.Sword:
					yield return (int)SwordComponentType.Blade;
					yield return (int)SwordComponentType.Hilt;
					break;

				case PartType.Shield:
					yield return (int)SwordComponentType.Plate;
					yield return (int)SwordComponentType.Boss;
					break;
			}
		}
	}
}
