/*
 * Tests for AvatarData.GenerateAvailableExpeditions. It keeps existing quest expeditions, drops
 * other existing ones and builds random expeditions from the avatar's current and past biomes.
 * Beast levels come from a renown table and are capped by each biome. The tests check order and
 * counts, level ranges, distinct pins, species and names, weighted choice of element identity,
 * skipped biomes, and the error raised when no pin is free.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BeastBreaker.Data;
using Xunit;
using static Tests.Assets;

namespace Tests
{
    public class ExpeditionGenerationTests
    {
        // Renown 0 to 2 gives beast level 2, from 3 up level 4, from 6 up level 8.
        private readonly LinearTable beastLevels = Table("renown,level\n0,2\n3,4\n6,8");

        /// <summary>
        /// Each biome built here has 100 location names and 100 pins, so the tests that keep these
        /// values never run out of places. maxBeastLevel 5 caps the table level.
        /// </summary>
        private static BiomeData Biome(string name, params BiomeBeastData[] beasts)
        {
            var biome = Make<BiomeData>(name);
            biome.locationNames = Enumerable.Range(1, 100).Select(i => $"{name} {i}").ToArray();
            biome.locationCount = 100;
            biome.maxBeastLevel = 5;
            biome.beasts = beasts;
            return biome;
        }

        private static BiomeBeastData Entry(string name, BeastSpecies species) => new BiomeBeastData { shardIdentity = Identity(name, species) };

        [Fact]
        public async Task EachCurrentBiomeGetsANormalAndAChallengingExpeditionAndEachPastBiomeOne()
        {
            var quest = new ExpeditionData { quest = Make<QuestData>("Q1") };
            var avatar = new AvatarData { renownLevel = 3 };
            avatar.availableExpeditions.Add(quest);
            // This non-quest entry is expected to be gone after generation. Only the quest stays,
            // at index 0, ahead of the new entries.
            avatar.availableExpeditions.Add(new ExpeditionData { displayName = "stale" });
            var forest = Biome("Forest", Entry("Boar", BeastSpecies.Boar), Entry("Frog", BeastSpecies.Frog));
            var swamp = Biome("Swamp", Entry("Crab", BeastSpecies.Crab), Entry("Turtle", BeastSpecies.Turtle));
            avatar.currentBiomes.Add(forest);
            avatar.pastBiomes.Add(swamp);

            await avatar.GenerateAvailableExpeditions(beastLevels);

            var expeditions = avatar.availableExpeditions;
            Assert.Same(quest, expeditions[0]);
            Assert.Equal(new[] { forest, forest, swamp }, expeditions.Skip(1).Select(e => e.biome));
            // Renown 3 gives table level 4, which is under the cap of 5. The current biome's
            // normal expedition is expected within 3 to 5 and its challenging one within 5 to 7.
            // The past biome's single expedition is expected within 4 to 6.
            Assert.InRange(expeditions[1].beast.level, 3, 5);
            Assert.InRange(expeditions[2].beast.level, 5, 7);
            Assert.InRange(expeditions[3].beast.level, 4, 6);
            // Forest lists exactly two species, so its two expeditions must use different pins and
            // both species.
            Assert.NotEqual(expeditions[1].pinIndex, expeditions[2].pinIndex);
            Assert.NotEqual(expeditions[1].beast.identity.species, expeditions[2].beast.identity.species);
            foreach (var expedition in expeditions.Skip(1))
            {
                Assert.Equal($"{expedition.locationName} calls for aid.", expedition.description);
                Assert.Equal($"{expedition.beast.displayName} Attack", expedition.displayName);
                Assert.Contains(expedition.locationName, expedition.biome.locationNames);
            }
        }

        [Fact]
        public async Task TheTableLevelIsCappedByTheBiomeBeforeTheChallengeBonus()
        {
            // Renown 6 gives table level 8, which the biome cap cuts to 5. That produces the
            // expected ranges of 4 to 6 and 6 to 8. Applying the challenge bonus before the cap
            // could not give a level above 5.
            var avatar = new AvatarData { renownLevel = 6 };
            avatar.currentBiomes.Add(Biome("Forest", Entry("Boar", BeastSpecies.Boar), Entry("Frog", BeastSpecies.Frog)));

            await avatar.GenerateAvailableExpeditions(beastLevels);

            Assert.InRange(avatar.availableExpeditions[0].beast.level, 4, 6);
            Assert.InRange(avatar.availableExpeditions[1].beast.level, 6, 8);
        }

        [Fact]
        public async Task TheElementIdentityIsPickedByWeight()
        {
            // The shard and forge weights are zero, so across the ten past biomes (one expedition
            // each) only the growth identity may be drawn. Every display name must therefore read
            // "Growth Boar Attack".
            var entry = new BiomeBeastData
            {
                shardIdentity = Identity("Shard Boar", BeastSpecies.Boar),
                growthIdentity = Identity("Growth Boar", BeastSpecies.Boar),
                forgeIdentity = Identity("Forge Boar", BeastSpecies.Boar),
                shardWeight = 0,
                forgeWeight = 0
            };
            var avatar = new AvatarData();
            avatar.pastBiomes.AddRange(Enumerable.Range(0, 10).Select(i => Biome($"Biome {i}", entry, entry)));

            await avatar.GenerateAvailableExpeditions(beastLevels);

            Assert.All(avatar.availableExpeditions, e => Assert.Equal("Growth Boar Attack", e.displayName));
        }

        [Fact]
        public void ABiomeWithNoBeastsOrNoRandomExpeditionsIsSkipped()
        {
            var avatar = new AvatarData();
            var quiet = Biome("Quiet", Entry("Boar", BeastSpecies.Boar));
            quiet.generatesRandomExpeditions = false;
            // The "Empty" biome lists no beasts and logs a warning, while "quiet" has random
            // expeditions switched off. Neither adds an expedition. Wait is used because Log takes
            // a synchronous action.
            avatar.currentBiomes.Add(Biome("Empty"));
            avatar.currentBiomes.Add(quiet);

            var log = Log(() => avatar.GenerateAvailableExpeditions(beastLevels).Wait());

            Assert.Empty(avatar.availableExpeditions);
            Assert.Contains("no beasts are listed", log);
        }

        [Fact]
        public async Task ASecondExpeditionFindsTheFreeNameInABiomeWithTwoNames()
        {
            var avatar = new AvatarData();
            // Each of the 50 biomes keeps only two names but has a million pins, so pins never run
            // short. The two expeditions in each biome must take both names, giving 50 × 2 = 100.
            for (var i = 0; i < 50; i++)
            {
                var biome = Biome($"Small {i}", Entry("Boar", BeastSpecies.Boar), Entry("Frog", BeastSpecies.Frog));
                biome.locationNames = biome.locationNames.Take(2).ToArray();
                biome.locationCount = 1000000;
                avatar.currentBiomes.Add(biome);
            }

            await avatar.GenerateAvailableExpeditions(beastLevels);

            Assert.Equal(100, avatar.availableExpeditions.Count);
        }

        [Fact]
        public async Task WithNoFreePinGenerationThrowsAfterAThousandTries()
        {
            var avatar = new AvatarData();
            var cramped = Biome("Cramped", Entry("Boar", BeastSpecies.Boar), Entry("Frog", BeastSpecies.Frog));
            // A single pin fits the first of the biome's two expeditions. The second fails after
            // its retries, and the first stays in the list after the exception.
            cramped.locationCount = 1;
            avatar.currentBiomes.Add(cramped);

            var error = await Assert.ThrowsAsync<Exception>(() => avatar.GenerateAvailableExpeditions(beastLevels));

            Assert.Contains("Could not find a valid unused pin", error.Message);
            Assert.Single(avatar.availableExpeditions);
        }
    }
}
