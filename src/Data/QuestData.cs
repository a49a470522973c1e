/*
 * A quest asset holding everything an expedition needs. It covers availability rules (renown, a
 * condition string and prior quests), clue settings, biome and music, tracking and battle content,
 * rewards and unlocks, and forced loadouts. ExpeditionData reads its name, description, biome,
 * beast identity and level, clues, renown requirement and music fields at runtime. Two derived
 * properties at the end summarise the final-boss and clue settings.
 */
using System;
using System.Collections.Generic;
using BeastBreaker.AssetManagement;
using BeastBreaker.Data.Equipment;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Serialization;
using Galnefen.AssetManagement;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Quest")]
    public class QuestData : AddressableScriptableObject
    {
        public string displayName;
        public string locationName;
        public QuestTypeData type;
        public bool skipTracking;
        public bool markCompleteOnLose;
        public bool skipScoringScreen;
        [TextArea]
        public string description;

        // Trigger
        [Header("Requirements")]
        public int renownRequired;
        public string condition; // Prerequisite for this to become available on the avatar
        
        public QuestData requiredQuest;
        public QuestData[] moreRequiredQuests;

        // Clues
        [Serializable]
        public class ClueData
        {
            /// <summary>
            /// A count of zero or below means the quest has no clues, because hasClues and
            /// ExpeditionData.UsesClues both test for a positive count.
            /// </summary>
            public int count;
            /// <summary>
            /// ExpeditionData takes icons[cluesFound], clamped to the last entry, as the next-clue
            /// icon. An empty array yields no icon.
            /// </summary>
            public AssetReferenceSprite[] icons;
            public string name;
            public string descriptionLocked;
            public BiomeData biomeOverride; // If null, uses quest's biome

            [FormerlySerializedAs("description")]
            public string firstTimeDescription;
            [FormerlySerializedAs("description")]
            public string middleTimeDescription;
            [FormerlySerializedAs("description")]
            public string lastTimeDescription;
        }
        public ClueData clues;
        
        [Serializable]
        public class EarlyVisibility
        {
            public int renownRequired;
            [TextArea]
            public string description;
        }
        public EarlyVisibility earlyVisibility;

        // Location
        [Header("Location")]
        public BiomeData biome;
        /// <summary>
        /// ExpeditionData uses battleMusicOverride only when this is set. Otherwise the biome's
        /// track plays.
        /// </summary>
        public bool enableBattleMusicOverride;
        public MusicTrack battleMusicOverride;

        // Tracking
        [Header("Tracking")]
        public CompanionData rescueCharacter;
        public AssetReferenceDialogueData rescueDialogue;
        public AssetReferenceGameObject trackingTutorial;

        // Battle
        [Header("Battle")]
        public BeastIdentity beastIdentity;
        /// <summary>
        /// If this or beastIdentity differs from ExpeditionData's cached beast, a fresh BeastData
        /// is built on the next read.
        /// </summary>
        public int beastLevel;
        public AssetReferenceGameObject battleTutorial;
        public AssetReferenceDialogueData battleWinLine;
        public AssetReferenceDialogueData battleLoseLine;

        // Rewards
        [Header("Rewards")]
        public bool onlyRewardInNewGamePlus;
        public BiomeData unlockBiome;
        public bool keepCurrentBiomesOnUnlock;
        public CompanionData unlockCompanion;
        public bool increaseSparkLimit;
        public bool increaseCompanionSlots;
        public bool unlockUpgrading;
        public bool unlockRecycling;
        public bool unlockConditions;
        public bool unlockArcane;
        /// <summary>
        /// Starts as an empty array rather than null.
        /// </summary>
        public Equipment.Equipment[] unlockEquipment = new Equipment.Equipment[0];
        public WeaponType unlockWeaponType = WeaponType.None;
        
        [Serializable]
        public class HomeBaseRoomLevel
        {
            public HomeBaseRoom room;
            public int level;
        }
        public HomeBaseRoomLevel homeBaseRoomLevel;

        [Serializable]
        public class CompanionVisibility
        {
            public CompanionData companionData;
            public bool isVisible;
        }
        public CompanionVisibility companionVisibility;

        [Serializable]
        public class CompanionUsability
        {
            public CompanionData companionData;
            public bool isUsable;
        }
        public CompanionUsability companionUsability;

        public QuestData chainedQuest;

        // Only available if companion data is also set, and companion is member of companion bond AND is upgraded
        public List<CompanionData> upgradeCompanions;
        
        // Typically the last script value in a quest, used to unlock the next quest as an upgrade path
        public string triggerScriptEvent;

        // Forced Setup
        [Header("Forced Setup")]
        public Weapon[] forceWeapons = new Weapon[0];
        public ArmorSetData forceArmor;
        public CompanionData[] forceCompanions = new CompanionData[0];
        public bool forceAnyCompanion;
        public bool enableForceWeaponType;
        public WeaponType forceWeaponType;

        // Ultra rare settings, likely only used for Khova Fight
        public bool isFinalBoss;
        /// <summary>
        /// Always mirrors isFinalBoss and has no stored value of its own.
        /// </summary>
        public bool forceOnlyUpgradedCompanions => isFinalBoss;
        
        /// <summary>
        /// A null-safe clue check used by ExpeditionData.nextClueIcon. It is true only for a
        /// positive count.
        /// </summary>
        public bool hasClues => clues != null && clues.count > 0;
    }
}
