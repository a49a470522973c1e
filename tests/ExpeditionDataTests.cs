/*
 * Tests for ExpeditionData and the AvatarData lookups over expeditions. They cover how a linked
 * quest overrides the expedition's own name, text and biome, and how clue progress picks the shown
 * biome and next icon. They also check what departure needs, which music track plays, and the two
 * sort orders. Each test builds assets with the shared Make and Identity helpers and then changes
 * their fields directly. xUnit creates a new class instance for each fact, so the forest and swamp
 * fields start fresh in every test.
 */
using System.Collections.Generic;
using System.Linq;
using BeastBreaker.Data;
using UnityEngine.AddressableAssets;
using Xunit;
using static Tests.Assets;

namespace Tests
{
    public class ExpeditionDataTests
    {
        private readonly BiomeData forest = Make<BiomeData>("Forest");
        private readonly BiomeData swamp = Make<BiomeData>("Swamp");

        /// <summary>
        /// Every quest built here sits in forest, so a test can tell the quest's biome apart from a
        /// locally set swamp. Clues default to a count of zero with an empty icon array.
        /// </summary>
        private QuestData Quest(string name, int clues = 0, params AssetReferenceSprite[] icons)
        {
            var quest = Make<QuestData>(name);
            quest.biome = forest;
            quest.clues = new QuestData.ClueData { count = clues, icons = icons };
            return quest;
        }

        [Fact]
        public void QuestValuesWinOverLocalOnesAndTheBeastFollowsTheQuest()
        {
            var quest = Quest("Q1");
            quest.displayName = "Quest name";
            quest.description = "Quest text";
            quest.beastIdentity = Identity("Boar", BeastSpecies.Boar);
            quest.beastLevel = 3;
            var expedition = new ExpeditionData { biome = swamp, displayName = "Local", description = "Local text" };
            Assert.Equal(("Local", "Local text", swamp), (expedition.displayName, expedition.description, expedition.biome));

            expedition.quest = quest;
            // This reads the beast while the quest is still at level 3. The test expects that
            // earlier value to stay at 3 after the quest moves to 5, while a new read of
            // expedition.beast reports 5.
            var beast = expedition.beast;
            quest.beastLevel = 5;

            Assert.Equal(("Quest name", "Quest text", forest), (expedition.displayName, expedition.description, expedition.biome));
            Assert.Equal(3, beast.level);
            Assert.Equal(5, expedition.beast.level);
            Assert.Same(quest.beastIdentity, expedition.beast.identity);
        }

        [Fact]
        public void CluesGiveTheNextIconAndHideTheRealBiomeUntilEnoughAreFound()
        {
            var icons = new[] { new AssetReferenceSprite("a"), new AssetReferenceSprite("b") };
            var quest = Quest("Q1", 3, icons);
            quest.clues.biomeOverride = swamp;
            // With 1 of 3 clues found and two icons, the next icon is icons[1] and the override
            // biome swamp is shown instead of forest. At 3 found, the index would pass the
            // two-icon array, yet icons[1] is still expected, and the shown biome switches to the
            // real forest.
            var expedition = new ExpeditionData { quest = quest, cluesFound = 1 };

            Assert.Same(icons[1], expedition.nextClueIcon);
            Assert.Same(swamp, expedition.clueBiome);
            Assert.Same(swamp, expedition.displayBiome);
            Assert.False(expedition.HasFoundEnoughClues());

            expedition.cluesFound = 3;

            Assert.Same(icons[1], expedition.nextClueIcon);
            Assert.Same(forest, expedition.displayBiome);
            Assert.True(expedition.HasFoundEnoughClues());
        }

        [Fact]
        public void WithoutCluesOrIconsTheRealBiomeShowsAndThereIsNoIcon()
        {
            // A quest with 2 clues but no icons yields a null icon. An expedition with no quest
            // has no icon, shows its own biome and already counts as having enough clues.
            var noIcons = new ExpeditionData { quest = Quest("Q1", 2) };
            var noClues = new ExpeditionData { quest = Quest("Q2") };
            var random = new ExpeditionData { biome = swamp };

            Assert.Null(noIcons.nextClueIcon);
            Assert.Null(random.nextClueIcon);
            Assert.Same(forest, noIcons.clueBiome);
            Assert.Same(forest, noClues.displayBiome);
            Assert.Same(swamp, random.displayBiome);
            Assert.True(random.HasFoundEnoughClues());
        }

        [Fact]
        public void DepartingNeedsTheQuestsRenownAndEnoughClues()
        {
            var quest = Quest("Q1", 1);
            quest.renownRequired = 2;
            // Renown 1 is below the required 2, so departure fails. An expedition with no quest
            // can depart at any renown. After renown is raised, dropping clues from 1 to 0 blocks
            // departure again, so both checks must pass.
            var expedition = new ExpeditionData { quest = quest, cluesFound = 1 };
            var avatar = new AvatarData { renownLevel = 1 };

            Assert.False(expedition.HasEnoughRenown(avatar));
            Assert.False(expedition.CanDepartOnExpedition(avatar));
            Assert.True(new ExpeditionData().CanDepartOnExpedition(avatar));
            avatar.renownLevel = 2;
            Assert.True(expedition.CanDepartOnExpedition(avatar));
            expedition.cluesFound = 0;
            Assert.False(expedition.CanDepartOnExpedition(avatar));
        }

        [Fact]
        public void TheMusicTrackIsTheQuestsOverrideOrTheBiomes()
        {
            // This writes the track onto the shared forest asset. The quest's override value is
            // ignored until enableBattleMusicOverride is set.
            forest.musicTrack = MusicTrack.Forest;
            var quest = Quest("Q1");
            quest.battleMusicOverride = MusicTrack.FinalBoss;
            var expedition = new ExpeditionData { quest = quest };

            Assert.Equal(MusicTrack.Forest, expedition.musicTrack);
            quest.enableBattleMusicOverride = true;
            Assert.Equal(MusicTrack.FinalBoss, expedition.musicTrack);
        }

        [Fact]
        public void SortingPutsQuestsFirstMainQuestsFirstThenNamesAndBiomesDescending()
        {
            // The biome enums are set so the two biome-only expeditions hold different values. By
            // importance, the expected order is q2, q1, side and then inForest. By biome, the
            // expected order is q1, side, inSwamp and then inForest, so quest expeditions come
            // first and swamp precedes forest.
            forest.biome = Biome.Forest;
            swamp.biome = Biome.Swamp;
            var side = new ExpeditionData { quest = Quest("Side") };
            var q1 = new ExpeditionData { quest = Quest("Q1") };
            var q2 = new ExpeditionData { quest = Quest("Q2") };
            var inForest = new ExpeditionData { biome = forest };
            var inSwamp = new ExpeditionData { biome = swamp };

            var byImportance = new List<ExpeditionData> { inForest, side, q1, q2 };
            byImportance.Sort(ExpeditionData.SortByImportance);
            var byBiome = new List<ExpeditionData> { inForest, side, inSwamp, q1 };
            byBiome.Sort(ExpeditionData.SortByBiome);

            Assert.Equal(new[] { q2, q1, side, inForest }, byImportance);
            Assert.Equal(new[] { q1, side, inSwamp, inForest }, byBiome);
        }

        [Fact]
        public void TheAvatarFindsQuestExpeditionsUnlockedBiomesAndArcaneBeasts()
        {
            // GetExpeditionByQuestId finds the expedition whose quest was made as "Q1".
            // IsBiomeUnlocked is true for the past biome swamp and false for forest, which only
            // appears as an expedition's biome.
            var quest = new ExpeditionData { quest = Quest("Q1") };
            var avatar = new AvatarData();
            avatar.availableExpeditions.AddRange(new[] { new ExpeditionData { biome = forest }, quest });
            avatar.pastBiomes.Add(swamp);
            swamp.beasts = new[] { new BiomeBeastData() };
            Assert.False(avatar.areArcaneBeastsAvailable);

            // areArcaneBeastsAvailable was false before this line and is true after it, so the
            // property reflects the past biome's beasts when it is read.
            swamp.beasts[0].arcaneIdentity = Identity("Arcane Boar", BeastSpecies.Boar);

            Assert.Same(quest, avatar.GetExpeditionByQuestId("Q1"));
            Assert.Null(avatar.GetExpeditionByQuestId("Q2"));
            Assert.True(avatar.IsBiomeUnlocked("Swamp"));
            Assert.False(avatar.IsBiomeUnlocked("Forest"));
            Assert.True(avatar.areArcaneBeastsAvailable);
        }
    }
}
