/*
 * Base for all weapons. It fixes what a weapon must expose, which is type, abilities, slots and
 * conflicts, and resolves which of its abilities is the upgraded one. That ability is found once,
 * by reflection on a named field or from the weapon's only ability, then cached.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
	public abstract class Weapon : Equipment
	{
		/// <summary>
		/// Must name a public instance field on the concrete type. GetField returns null for an
		/// unknown name, and the next call would then throw NullReferenceException.
		/// </summary>
		[HideInInspector] public string upgradedAbilityField;

		private AbilityData upgradedAbility;

		public Color weaponViewColor = Color.white;


		public abstract WeaponType weaponType { get; }

		public abstract IEnumerable<AbilityData> GetAllAbilities();
		public abstract IEnumerable<int> GetAllSlots();
		public abstract bool ConflictsWith(Weapon weapon);

		/// <summary>
		/// Resolution order: the cached value, then the named field, then the sole ability when
		/// there is exactly one. A null result is not cached, so the lookup runs again on every
		/// call.
		/// </summary>
		public AbilityData GetUpgradedAbility()
		{
			if (upgradedAbility != null)
				return upgradedAbility;

			if (!string.IsNullOrEmpty(upgradedAbilityField))
			{
				upgradedAbility = GetType().GetField(upgradedAbilityField).GetValue(this) as AbilityData;
				return upgradedAbility;
			}

			var abilities = GetAllAbilities().ToList();

			if (abilities.Count == 1)
			{
				upgradedAbility = abilities[0];
				return upgradedAbility;
			}

			// With zero or several abilities and no field named, this warning is logged on every
			// call.
			Debug.LogWarning($"Weapon {name} does not have an Upgraded Ability set!");

			return null;
		}

		/// <summary>
		/// At most the abilities equal to GetUpgradedAbility are flagged, and only when isUpgraded
		/// is true.
		/// </summary>
		public List<AbilityDataInstance> GetAllAbilityInstances(bool isUpgraded)
		{
			var abilityInstances = new List<AbilityDataInstance>();

			foreach (var data in GetAllAbilities())
			{
				abilityInstances.Add(new AbilityDataInstance
				{
					data = data,
					isUpgraded = isUpgraded && GetUpgradedAbility() == data
				});
			}

			return abilityInstances;
		}
	}
}
