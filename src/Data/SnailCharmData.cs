/*
 * A snail charm asset with a name, description, icon and battle prefab, which can build a tooltip
 * from its text.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;
using Galnefen.AssetManagement;

namespace BeastBreaker.Data
{
	[CreateAssetMenu(menuName = "Beast Breaker/Snail Charm")]
	public class SnailCharmData : AddressableScriptableObject
	{
		public string displayName;
		[TextArea]public string description;
		public AssetReferenceSprite icon;
		
		[Header("Battle")]
		public AssetReferenceGameObject battlePrefab;

		/// <summary>
		/// Creates a new TooltipDetail on each call, with title and description only and an empty
		/// section list.
		/// </summary>
		public TooltipDetail GetTooltipDetail()
		{
			return new TooltipDetail()
			{
				title = displayName,
				description = description
			};
		}
	}
}
