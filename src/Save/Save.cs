/*
 * Defines the serializable shape of a game save: BBSave extends the save-system base with eight
 * sections, each a plain class of numbers, flags, strings and lists. Items such as weapons,
 * companions, quests, biomes and sparks are stored as strings instead of object references. A
 * value of -1 marks unset numbers such as clue and pin indices, beast stats and a localized entry
 * id.
 */
using BeastBreaker.Data;
using System;
using System.Collections.Generic;
using Unity.Properties;
using Galnefen.SaveSystem;

namespace BeastBreaker.Save
{
    [Serializable]
    [GeneratePropertyBag]
    public class BBSave : VoSave
    {
        public BBSaveGameState state = new BBSaveGameState();
        public BBSaveAvatar avatar = new BBSaveAvatar();
        public BBSaveWorld world = new BBSaveWorld();
        public BBSaveProgression progression = new BBSaveProgression();
        public BBSaveDialogue dialogue = new BBSaveDialogue();
        public BBSaveInventory inventory = new BBSaveInventory();
        public BBSaveMaterials materials = new BBSaveMaterials();
        public BBSaveHistory history = new BBSaveHistory();
    }

    [Serializable]
    public class BBSaveGameState
    {
        public SceneID scene;
        /// <summary>
        /// Has no initializer, so a new game state holds no battle state until one is assigned.
        /// </summary>
        public BBSaveBattleState battleState;
    }

    [Serializable]
    public class BBSaveBattleState
    {
        public bool didPlayerStartFight;
        public BBSaveBeast beast = new BBSaveBeast();
        public List<string> consumables = new List<string>();
        /// <summary>
        /// Stored as id and amount pairs in a list; nothing here stops two entries from sharing an
        /// id.
        /// </summary>
        public List<BBSaveScoringStat> stats = new List<BBSaveScoringStat>();
        public string essence;
        /// <summary>
        /// -1 by default, meaning no clue index is set.
        /// </summary>
        public int clueIndex = -1;
        public bool didFindClue;
        public string clueQuest;
    }

    [Serializable]
    public class BBSaveScoringStat
    {
        public int id;
        public int amount;
    }

    [Serializable]
    public class BBSaveAvatar
    {
        public int renownLevel;
        public int renownExp;
        public bool hasCompletedRandomExpedition;
        public WeaponType selectedWeaponType;
        public string equippedArmor;
        public List<string> selectedCompanions = new List<string>();
        /// <summary>
        /// Pairs each weapon string with an index, so the position is stored explicitly instead of
        /// depending on list order.
        /// </summary>
        public List<BBSaveEquippedWeapon> equippedWeapons = new List<BBSaveEquippedWeapon>();
        public List<string> equippedSnails = new List<string>();
        public List<string> upgradedEquipment = new List<string>();
        public List<string> rewardedEquipment = new List<string>();
        public List<string> completedWeapons = new List<string>();
    }

    [Serializable]
    public class BBSaveEquippedWeapon
    {
        public string weapon;
        public int index;
    }

    [Serializable]
    public class BBSaveWorld
    {
        /// <summary>
        /// Has no initializer, so a new world save has no selected expedition.
        /// </summary>
        public BBSaveExpedition selectedExpedition;
        public List<BBSaveExpedition> expeditions = new List<BBSaveExpedition>();
    }

    [Serializable]
    public class BBSaveExpedition
    {
        /// <summary>
        /// -1 by default, meaning no pin index is assigned.
        /// </summary>
        public int pinIndex = -1;
        public BBSaveBeast beast = new BBSaveBeast();
        public string quest;
        public string biome;
        public int cluesFound;
        public string locationName;
        public string description;
        public string displayName;
    }

    [Serializable]
    public class BBSaveBeast
    {
        public string species;

        public BeastModifier.Type strengthModifier;
        public BeastModifier.Type weaknessModifier;

        /// <summary>
        /// The -1 defaults mark stats that have not been rolled or set, just as None marks the
        /// absence of a strength or weakness condition.
        /// </summary>
        public int level = -1;
        public int strength = -1;
        public int defense = -1;
        public int aggro = -1;

        public BeastConditionType strengthCondition = BeastConditionType.None;
        public BeastConditionType weaknessCondition = BeastConditionType.None;
    }

    [Serializable]
    public class BBSaveProgression
    {
        public int companionSlots;
        public List<string> unlockedCompanions = new List<string>();
        public List<string> upgradedCompanions = new List<string>();
        /// <summary>
        /// Has no initializer, so it is null on a freshly constructed save until it is assigned or
        /// deserialized.
        /// </summary>
        public List<string> unlockOverlaysDisplayed;
        /// <summary>
        /// One entry per biome, pairing the biome string with whether its boss has been beaten.
        /// </summary>
        public List<BBSaveBiomeStatus> unlockedBiomes = new List<BBSaveBiomeStatus>();
        public List<WeaponType> unlockedWeaponTypes = new List<WeaponType>();
        public List<string> completedQuests = new List<string>();
        /// <summary>
        /// Visibility and usability are kept in separate per-companion lists, so each companion has
        /// two independent flags.
        /// </summary>
        public List<BBSaveCompanionVisibility> companionVisibility = new List<BBSaveCompanionVisibility>();
        public List<BBSaveCompanionUsability> companionUsability = new List<BBSaveCompanionUsability>();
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

    [Serializable]
    public class BBSaveInventory
    {
        public List<string> weapons = new List<string>();
        public List<string> armor = new List<string>();
        public List<string> snails = new List<string>();
    }

    [Serializable]
    public class BBSaveMaterials
    {
        public int dust;
        /// <summary>
        /// Each entry holds a sparks count and a motes count for one type string.
        /// </summary>
        public List<BBSaveSparks> sparks = new List<BBSaveSparks>();
        public List<string> discoveredSparks = new List<string>();
    }

    [Serializable]
    public class BBSaveSparks
    {
        public string type;
        public int sparks;
        public int motes;
    }

    [Serializable]
    public class BBSaveHistory
    {
        public List<string> fixes = new List<string>();
    }

    /// <summary>
    /// Identifies a localized entry by table and entry, each given by id or by name; entryId
    /// defaults to -1 as unset.
    /// </summary>
    [Serializable]
    public class BBSaveLocalizedString
    {
        public string tableId;
        public string tableName;
        public string entryName;
        public long entryId = -1;
    }

    [Serializable]
    public class BBSaveBiomeStatus
    {
        public string biome;
        public bool hasBeatenBoss;
    }

    [Serializable]
    public class BBSaveCompanionVisibility
    {
        public string companion;
        public bool isVisible;
    }

    [Serializable]
    public class BBSaveCompanionUsability
    {
        public string companion;
        public bool isUsable;
    }

    [Serializable]
    public class BBSaveDialogue
    {
        /// <summary>
        /// Pairs each story id with its current phase number.
        /// </summary>
        public List<BBSaveStoryProgression> storyProgression = new List<BBSaveStoryProgression>();
        /// <summary>
        /// Dialogue events are kept in four lists by state, each entry being a type number and an
        /// id string.
        /// </summary>
        public List<BBSaveDialogueEvent> activeScriptEvents = new List<BBSaveDialogueEvent>();
        public List<BBSaveDialogueEvent> frozenScriptEvents = new List<BBSaveDialogueEvent>();
        public List<BBSaveDialogueEvent> completedEvents = new List<BBSaveDialogueEvent>();
        public List<BBSaveDialogueEvent> activatedGameStateEvents = new List<BBSaveDialogueEvent>();
    }

    [Serializable]
    public class BBSaveStoryProgression
    {
        public string id;
        public int phase;
    }

    [Serializable]
    public class BBSaveDialogueEvent
    {
        public int type;
        public string id;

        /// <summary>
        /// Declared explicitly because adding the two-argument constructor removes the implicit
        /// parameterless one, which deserializers that build an object before filling its fields
        /// need.
        /// </summary>
        public BBSaveDialogueEvent()
        { }

        public BBSaveDialogueEvent(int type, string id)
        {
            this.type = type;
            this.id = id;
        }
    }
}
