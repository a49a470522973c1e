/*
 * Holds a player's saved progress (renown, dust, biomes, companions, sparks and equipment) and
 * builds the list of random expeditions from it. GenerateAvailableExpeditions removes every
 * expedition without a quest, then for each biome that allows random expeditions calls
 * GenerateExpedition, which picks a beast through SelectBeast and a free map pin, and appends the
 * result. Each call rereads availableExpeditions, so later expeditions avoid the species and pins
 * of earlier non-quest ones in the same biome. Companion visibility and usability fall back to the
 * unlocked list unless overridden per companion, and hiding or disabling a companion also removes
 * it from the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BeastBreaker.Data.AvatarEquipment;
using Galnefen;
using Galnefen.Localization;
using UnityEngine;

namespace BeastBreaker.Data
{
    public class AvatarData
    {
        public int renownLevel;
        public int renownExp;
        public bool isNewGamePlus;
        public bool hasCompletedRandomExpedition;
        public int dust;

        public List<BiomeData> currentBiomes = new List<BiomeData>();

        public List<BiomeData> pastBiomes = new List<BiomeData>();

        public List<ExpeditionData> availableExpeditions = new List<ExpeditionData>();
        public int companionSlots = 1;
        public List<CompanionData> selectedCompanions = new List<CompanionData>();
        public List<CompanionData> unlockedCompanions = new List<CompanionData>();
        public List<CompanionData> upgradedCompanions = new List<CompanionData>();
        /// <summary>
        /// Per-companion overrides; a companion with no key here falls back to whether it is in
        /// unlockedCompanions.
        /// </summary>
        public Dictionary<CompanionData, bool> companionVisibilityOverride = new Dictionary<CompanionData, bool>();
        public Dictionary<CompanionData, bool> companionUsabilityOverride = new Dictionary<CompanionData, bool>();

        public AvatarSparkData sparkData = new AvatarSparkData();
        public int maxSparksForCrafting = 1;

        public List<string> unlockOverlaysDisplayed = new List<string>();
        
        public AvatarEquipmentData equipment = new AvatarEquipmentData();

        public bool unlockedUpgrading;
        public bool unlockedRecycling;
        public bool unlockedConditions;
        public bool unlockedArcane;

        /// <summary>
        /// True when any beast entry in a current or past biome has an arcane identity set.
        /// </summary>
        public bool areArcaneBeastsAvailable => currentBiomes.SelectMany(x => x.beasts).Any(x => x.arcaneIdentity != null) || pastBiomes.SelectMany(x => x.beasts).Any(x => x.arcaneIdentity != null);

        /// <summary>
        /// Starting music level for each home base room, filled in when the object is constructed.
        /// </summary>
        public Dictionary<HomeBaseRoom, int> roomMusicLevels = new Dictionary<HomeBaseRoom, int>()
        {
            { HomeBaseRoom.Cellar, 0 },
            { HomeBaseRoom.Hearth, 1 },
            { HomeBaseRoom.Workshop, 1 },
            { HomeBaseRoom.Kitchen, 0},
        };

        /// <summary>
        /// Compares the id with each biome asset's name, not its displayName, across both current
        /// and past biomes.
        /// </summary>
        public bool IsBiomeUnlocked(string id) => currentBiomes.Any(x => x.name == id) || pastBiomes.Any(x => x.name == id);
        
        public ExpeditionData GetExpeditionByQuestId(string id)
        {
            // Returns the first expedition whose quest asset is named id, or null; random
            // expeditions have no quest and never match.
            return availableExpeditions.FirstOrDefault(x => x.quest != null && x.quest.name == id);
        }

        /// <summary>
        /// Stores or replaces the visibility override. Hiding a companion also removes it from
        /// selectedCompanions, so a hidden companion cannot stay selected; showing it does not
        /// select it again.
        /// </summary>
        public void SetCompanionVisibility(CompanionData companionData, bool visible)
        {
            if (!companionVisibilityOverride.ContainsKey(companionData))
            {
                companionVisibilityOverride.Add(companionData, visible);
            }
            else
            {
                companionVisibilityOverride[companionData] = visible;
            }

            if (!visible)
            {
                selectedCompanions.Remove(companionData);
            }
        }

        public bool GetCompanionVisibility(CompanionData companionData)
        {
            // A set override wins; otherwise a companion is visible only if it is unlocked.
            return companionVisibilityOverride.TryGetValue(companionData, out bool visible)
                ? visible
                : unlockedCompanions.Contains(companionData);
        }

        /// <summary>
        /// Same pattern as SetCompanionVisibility: stores or replaces the override and deselects
        /// the companion when it is marked unusable.
        /// </summary>
        public void SetCompanionUsability(CompanionData companionData, bool usable)
        {
            if (!companionUsabilityOverride.ContainsKey(companionData))
            {
                companionUsabilityOverride.Add(companionData, usable);
            }
            else
            {
                companionUsabilityOverride[companionData] = usable;
            }

            if (!usable)
            {
                selectedCompanions.Remove(companionData);
            }
        }

        /// <summary>
        /// Checked in order: the asset's disabled flag, then visibility, then the usability
        /// override, then the unlocked list. So a hidden companion is never usable, even when its
        /// usability override is true.
        /// </summary>
        public bool GetCompanionUsability(CompanionData companionData)
        {
            if (companionData.disabled)
                return false;

            if (!GetCompanionVisibility(companionData))
                return false;

            return companionUsabilityOverride.TryGetValue(companionData, out bool usable)
                ? usable
                : unlockedCompanions.Contains(companionData);
        }

        /// <summary>
        /// Returns a new list, leaving upgradedCompanions untouched, and drops Umbra when Cinnabar
        /// is not also upgraded. Each name may appear at most once, because SingleOrDefault throws
        /// on two matches.
        /// </summary>
        public List<CompanionData> GetFinalBossCompanions()
        {
            var companions = new List<CompanionData>(upgradedCompanions);
            var umbra = companions.SingleOrDefault(c => c.name == "Umbra");
            var cinnabar = companions.SingleOrDefault(c => c.name == "Cinnabar");

            if (umbra != null && cinnabar == null)
            {
                companions.Remove(umbra);
            }

            return companions;
        }

        public async Task GenerateAvailableExpeditions(LinearTable beastLevelTable)
        {
            // Quest expeditions are kept, and every random one from the previous generation is
            // discarded before new ones are made.
            availableExpeditions.RemoveAll(x => x.quest == null);

            Debug.Log($"Generating expeditions for {currentBiomes.Count + pastBiomes.Count} biomes");

            //Current Biomes
            foreach (BiomeData biome in currentBiomes)
            {
                // Each current biome that allows random expeditions gets two: a normal one and a
                // challenging one. Failures are only logged, so a biome can end up with one
                // expedition or none.
                if (biome.generatesRandomExpeditions)
                {
                    var normalExpedition = await GenerateExpedition(beastLevelTable, biome, false);
                    if (normalExpedition != null)
                    {
                        Debug.Log($"Generated normal expedition for current biome: {normalExpedition}");
                        availableExpeditions.Add(normalExpedition);
                    }
                    else
                    {
                        Debug.LogWarning($"Failed to generate normal expedition for current biome {biome}");
                    }

                    var challengingExpedition = await GenerateExpedition(beastLevelTable, biome, true);
                    if (challengingExpedition != null)
                    {
                        Debug.Log($"Generated challenging expedition for current biome: {challengingExpedition}");
                        availableExpeditions.Add(challengingExpedition);
                    }
                    else
                    {
                        Debug.LogWarning($"Failed to generate challenging expedition for current biome {biome}");
                    }
                }
            }

            //Past Biomes
            foreach (BiomeData biome in pastBiomes)
            {
                if (biome.generatesRandomExpeditions)
                {
                    // A past biome gets a single expedition at its maxBeastLevel, passed as the
                    // override so renown no longer scales it.
                    var expedition = await GenerateExpedition(beastLevelTable, biome, false, biome.maxBeastLevel);
                    if (expedition != null)
                    {
                        Debug.Log($"Generated expedition for past biome: {expedition}");
                        availableExpeditions.Add(expedition);
                    }
                    else
                    {
                        Debug.LogWarning($"Failed to generate challenging expedition for past biome {biome}");
                    }
                }
            }
        }

        /// <summary>
        /// Builds one random expedition, or returns null when SelectBeast finds no beast. Quest
        /// expeditions are ignored when avoiding species and pins. A levelOverride of -1 means the
        /// level comes from renown.
        /// </summary>
        private async Task<ExpeditionData> GenerateExpedition(LinearTable beastLevelTable, BiomeData biomeData, bool isChallenging, int levelOverride = -1)
        {
            var otherExpeditions = availableExpeditions.Where(e => !e.hasQuest).ToList();
            
            var chosenBeast = SelectBeast(biomeData, otherExpeditions);
            if (chosenBeast == null) return null;

            var chosenLevel = 0;
            
            if (levelOverride == -1)
            {
                // The renown table's level is capped at the biome maximum. Example: the table
                // gives 5 and maxBeastLevel is 4, so the level is 4; a challenging expedition
                // raises it to 6, and the jitter below leaves 5, 6 or 7.
                chosenLevel = Mathf.Min(beastLevelTable.GetValue(renownLevel), biomeData.maxBeastLevel);
                if (isChallenging) chosenLevel += 2;
            }
            else
            {
                chosenLevel = levelOverride;
            }
            
            // Range with int arguments excludes the upper bound, so this adds -1, 0 or 1, and the
            // result can sit one above the cap.
            chosenLevel += UnityEngine.Random.Range(-1, 2);

            var chosenPinIndex = -1;
            var chosenLocationName = "";
            var tries = 0;
            // The first pass always runs because the index starts at -1. The loop repeats while
            // another non-quest expedition in this biome holds the pin. A name always maps to the
            // same pin, so progress depends on drawing a name that maps to a free pin.
            while (chosenPinIndex == -1 || otherExpeditions.Any(e => e.biome == biomeData && e.pinIndex == chosenPinIndex))
            {
                chosenLocationName = biomeData.locationNames.PickRandomFromArray();

                // Seeding from the name keeps the pin for a given location name the same within a
                // run. The global Random's state is restored afterwards, so later picks do not
                // follow from this seed.
                var randomState = UnityEngine.Random.state;
                UnityEngine.Random.InitState(chosenLocationName.GetHashCode());
                chosenPinIndex = UnityEngine.Random.Range(0, biomeData.locationCount);
                UnityEngine.Random.state = randomState;

                // Throws on the thousandth attempt, for example when every pin the location names
                // map to is already taken.
                if (++tries > 999)
                {
                    throw new Exception($"Could not find a valid unused pin location while generating an expedition for biome \"{biomeData.address}\" (which has {biomeData.locationCount} possible pin locations)");
                }
            }

            // The description is awaited from the localizer, given the biome's help text and the
            // chosen location name, and the display name is the identity's name followed by "
            // Attack".
            return new ExpeditionData
            {
                biome = biomeData,
                beast = new BeastData(chosenBeast, chosenLevel),
                pinIndex = chosenPinIndex,
                locationName = chosenLocationName,
                description = await Localizer.GetString(biomeData.helpText, chosenLocationName),
                displayName = $"{chosenBeast.displayName} Attack"
            };
        }

        /// <summary>
        /// Picks the beast in two weighted steps: first one of the biome's beast entries, then one
        /// of that entry's element identities. Returns null only when the biome lists no beasts; a
        /// biome with one entry just logs a warning and continues.
        /// </summary>
        private BeastIdentity SelectBeast(BiomeData biome, List<ExpeditionData> otherExpeditions)
        {
            if (biome.beasts.Length == 0)
            {
                Debug.LogWarning($"Trying to pick beast for expedition in {biome}, but no beasts are listed", biome);
                return null;
            }
            else if (biome.beasts.Length == 1)
            {
                Debug.LogWarning($"Biomes should have minimum two beasts! {biome} does not.");
            }

            // Count the different species that are already in use
            var usedSpeciesSet = new HashSet<BeastSpecies>();
            // Only expeditions in this same biome count, so species used in other biomes never
            // restrict the choice.
            foreach (var expedition in otherExpeditions)
            {
                if (expedition.biome == biome)
                {
                    usedSpeciesSet.Add(expedition.beast.identity.species);
                }
            }

            var availableBeasts = new WeightedRandom<BiomeBeastData>();
            foreach (var beastData in biome.beasts)
            {
                // An entry is eligible when its species is unused, or when the used species number
                // at least as many as the entries, which makes all entries eligible again.
                // Example: entries A, B and C with A and B used leaves only C; with all three
                // used, 3 >= 3 and all three return.
                if (usedSpeciesSet.Count >= biome.beasts.Length || !usedSpeciesSet.Contains(beastData.species))
                {
                    availableBeasts.AddChoice(beastData, beastData.weight);
                }
            }

            //should pick a beast for the expedition
            var expeditionSpecies = availableBeasts.Select();

            //then pick a specific identity within the chosen beast entry
            var beastChoice = new WeightedRandom<BeastIdentity>();
            // Only the identities that are set become choices, each weighted by its own element
            // weight from the entry.
            if (expeditionSpecies.shardIdentity != null)
                beastChoice.AddChoice(expeditionSpecies.shardIdentity, expeditionSpecies.shardWeight);
            if (expeditionSpecies.growthIdentity != null)
                beastChoice.AddChoice(expeditionSpecies.growthIdentity, expeditionSpecies.growthWeight);
            if (expeditionSpecies.forgeIdentity != null)
                beastChoice.AddChoice(expeditionSpecies.forgeIdentity, expeditionSpecies.forgeWeight);
            if (expeditionSpecies.arcaneIdentity != null)
                beastChoice.AddChoice(expeditionSpecies.arcaneIdentity, expeditionSpecies.arcaneWeight);
            
            return beastChoice.Select();
        }
    }
}
