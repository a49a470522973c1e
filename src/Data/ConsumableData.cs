/*
 * Defines a craftable consumable, adding display text, a craft sound, a tracking craft cost, a
 * battle prefab and a use count to ability variable data.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;
using BeastBreaker.AssetManagement;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Consumable")]
    public class ConsumableData : AbilityVariableData
    {
        [Header("Consumable")]
        public string displayName;

        public AssetReferenceSprite icon;

        public string shortName;

        [TextArea]
        public string effectDescription;
        [TextArea]
        public string flavorText;

        [FMODUnity.EventRef]
        public string craftSound;

        /// <summary>
        /// BiomeTrackingData.craftableConsumables lists these for each biome.
        /// </summary>
        public bool hideUntilUnlockConditions;

        public AssetReferenceGameObject battlePrefab;

        [Header("Tracking")]
        public int craftCost = 2;

        [Header("Battle")]
        public int uses = 1;
    }
}
