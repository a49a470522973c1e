/*
 * Describes one beast variant as an addressable asset: its display name, battle prefab, tracking
 * sprite, species, element and starting combat stats.
 */
using BeastBreaker.AssetManagement;
using UnityEngine;
using UnityEngine.AddressableAssets;
using Galnefen.AssetManagement;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(fileName = "NewBeastIdentity", menuName = "Beast Breaker/Beast Identity", order = -20)]
    public class BeastIdentity : AddressableScriptableObject
    {
        public string displayName;
        public AssetReferenceGameObject battlePrefab;
        public AssetReferenceSprite trackingSprite;
        /// <summary>
        /// SelectBeast reads species so that two random expeditions in one biome avoid sharing a
        /// species.
        /// </summary>
        public BeastSpecies species;
        public BeastElement element;
        public bool lowRamException;

        [Header("Bonus")]
        public bool ignoreBiomeHealthModifier;
        public bool milkDeathSequence;
        public bool dropsMotes = true;
        public int par = 20;

        /// <summary>
        /// Each stat has a base value and a per-level rate, and aggression's default rate is
        /// negative.
        /// </summary>
        [Header("Stats")]
        public int baseStr = 3;
        public float strPerLevel = 0.25f;

        public int baseDef = 10;
        public float defPerLevel = 0.25f;

        public int baseAgg = 5;
        public float aggPerLevel = -0.1f;
    }
}
