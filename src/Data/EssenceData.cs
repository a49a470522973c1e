/*
 * An essence asset holding display text, an icon, an upgrade flag, a craft cost and sound, and the
 * prefab used in battle.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;
using Galnefen.AssetManagement;

namespace BeastBreaker.Data
{
	[CreateAssetMenu(menuName = "Beast Breaker/Essence", order = -20)]
	public class EssenceData : AddressableScriptableObject
	{
		public string displayName;
		[TextArea]
		public string description;
		[TextArea]
		public string flavorText;
		public AssetReferenceSprite icon;
		public bool isUpgrade;
		
		[Header("Tracking")]
		public int craftCost;
		/// <summary>
		/// Stored as an FMOD event path string, picked through the EventRef attribute.
		/// </summary>
		[FMODUnity.EventRef]
		public string craftSound;

		[Header("Battle")]
		public AssetReferenceGameObject battlePrefab;
	}
}
