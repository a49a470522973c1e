using System.Collections.Generic;
using BeastBreaker.Data;
using UnityEngine;

namespace BeastBreaker.Save {
    /// <summary>
    /// Plain data holder for saved progression; holds no logic, so lists stay null unless the
    /// loading or saving code fills them.
    /// </summary>
    public class BBSaveProgression {
        public int companionSlots;
        public List<string> unlockedCompanions;
        public List<string> upgradedCompanions;
        public List<BBSaveBiomeStatus> unlockedBiomes;
        public List<WeaponType> unlockedWeaponTypes;
        public List<string> completedQuests;

        /// <summary>
        /// Visibility and usability are stored as separate lists keyed by companion name, so a
        /// companion can be visible without being usable.
        /// </summary>
        public List<BBSaveCompanionVisibility> companionVisibility;
        public List<BBSaveCompanionUsability> companionUsability;

        public List<string> unlockOverlaysDisplayed;
        public bool unlockedRecycling;
        public bool unlockedUpgrading;
        public bool unlockedConditions;
        public bool unlockedArcane;

        public int homeHearthLevel;
        public int homeCellarLevel;
        public int homeKitchenLevel;
        public int homeWorkshopLevel;
        public int maxSparksForCrafting;
    }

    /// <summary>
    /// One entry per biome; being listed marks it unlocked, and hasBeatenBoss records the boss
    /// fight separately.
    /// </summary>
    public class BBSaveBiomeStatus {
        public string biome;
        public bool hasBeatenBoss;
    }
        
    public class BBSaveCompanionVisibility {
        public string companion;
        public bool isVisible;
    }
        
    public class BBSaveCompanionUsability {
        public string companion;
        public bool isUsable;
    }
}
