/*
 * Defines a biome asset: visuals, tracking setup, audio, the beast entries and level cap for its
 * expeditions, and the location names and pin count AvatarData uses to place random expeditions.
 * BiomeTrackingData groups the tracking settings and may be null.
 */
using JetBrains.Annotations;
using System;
using BeastBreaker.AssetManagement;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Serialization;
using Galnefen.AssetManagement;

namespace BeastBreaker.Data
{
    [Serializable][PublicAPI]
    public class BiomeTrackingData
    {
        public AssetReferenceSprite materialsIcon;

        public EssenceData[] craftableEssences;
        public ConsumableData[] craftableConsumables;

        public AssetReferenceGameObject generator;

        public bool hasSpeedBuff;
        public bool guaranteedSpeedBuff;
        
        public Color backgroundColor = Color.black;

        //Parent objects that need to show/hide when the biome arrives at that expedition point
        public AssetReferenceGameObject[] objects = new AssetReferenceGameObject[0];

    }

    [CreateAssetMenu(menuName = "Beast Breaker/Biome")]
    [PublicAPI]
    public class BiomeData : AddressableScriptableObject
    {
        /// <summary>
        /// FormerlySerializedAs loads values stored under the field name "name" into displayName.
        /// </summary>
        [FormerlySerializedAs("name")]
        public string displayName;
        public Biome biome;
        public bool skipTracking;
        public bool doNotShowUnlock;
        /// <summary>
        /// Expedition pin indices are drawn from 0 to locationCount - 1.
        /// </summary>
        public int locationCount;

        public AssetReferenceSprite backgroundImage;

        [Header("Tracking")]
        [CanBeNull] public BiomeTrackingData trackingData;

        public BeastAppearanceData shardAppearance;
        public BeastAppearanceData growthAppearance;
        public BeastAppearanceData forgeAppearance;
        public BeastAppearanceData arcaneAppearance;
        
        public AssetReferenceGameObject arenaBackground;

        public Color shadowColor;
        
        /// <summary>
        /// When false, AvatarData makes no random expeditions for this biome, whether it is in the
        /// current or the past list.
        /// </summary>
        public bool generatesRandomExpeditions = true;

        [Header("Expedition Map")]
        public string helpText = "{0} calls for aid.";
        public string[] locationNames = new string[0];

        [Header("Beasts")]
        public float healthModifier = 1f;
        public float nonVitalHealthModifier = 1f;
        public float newGamePlusCoreHealthModifier = 1f;

        public BiomeBeastData[] beasts = new BiomeBeastData[0];
        /// <summary>
        /// Caps the renown-based level of normal expeditions here, and is the base level once the
        /// biome is in the past list.
        /// </summary>
        public int maxBeastLevel = 1;

        [Header("Audio")]
        public MusicTrack musicTrack;
        public MusicTrack winTrack;
        public MusicTrack loseTrack;
        public AmbienceTrack ambienceTrack;

        [FMODUnity.EventRef]
        public string trackingMoveSound;

        [Header("New Game +")]
        public BiomeData ngpBaseBiome;

        /// <summary>
        /// Returns null for any element type without a case here.
        /// </summary>
        public BeastAppearanceData GetBeastAppearance(BeastElementType elementType)
        {
            switch (elementType)
            {
                case BeastElementType.Shard: return shardAppearance;
                case BeastElementType.Growth: return growthAppearance;
                case BeastElementType.Forge: return forgeAppearance;
                case BeastElementType.Arcane: return arcaneAppearance;
            }

            return null;
        }
    }
}
