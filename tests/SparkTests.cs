/*
 * Tests AvatarSparkData, which keeps spark and mote counts for each SparkData and reports which
 * sparks are newly discovered.
 */
using BeastBreaker.Data;
using Xunit;
using static Tests.Assets;

namespace Tests
{
    public class SparkTests
    {
        private readonly AvatarSparkData sparks = new AvatarSparkData();
        private readonly SparkData blossom = Make<SparkData>("Blossom");

        [Fact]
        public void SparkCountsAreClampedAtZero()
        {
            // Adding 2 and then removing 5 leaves 0, not −3. A null spark reads as 0.
            sparks.ModifySparkCount(blossom, 2);
            sparks.ModifySparkCount(blossom, -5);

            Assert.Equal(0, sparks.GetSparkCount(blossom));
            Assert.Equal(0, sparks.GetSparkCount(null));
        }

        [Fact]
        public void MotesCarryIntoWholeSparks()
        {
            // 3 + 4 = 7 motes at 5 per spark makes 1 spark with 2 motes left over.
            blossom.motesPerSpark = 5;

            sparks.ModifyMoteCount(blossom, 3);
            sparks.ModifyMoteCount(blossom, 4);

            Assert.Equal(1, sparks.GetSparkCount(blossom));
            Assert.Equal(2, sparks.GetMoteCount(blossom));
        }

        [Fact]
        public void NewSparksAreDiscoveredOnce()
        {
            var gloom = Make<SparkData>("Gloom");
            // Only blossom's count is changed. Reading gloom's count does not discover it.
            // DiscoverNewSparks reports blossom once and then nothing, while HasDiscovered and
            // GetAllDiscovered still include it.
            sparks.ModifyMoteCount(blossom, 1);
            sparks.GetSparkCount(gloom);

            Assert.Equal(new[] { blossom }, sparks.DiscoverNewSparks());
            Assert.Empty(sparks.DiscoverNewSparks());
            Assert.True(sparks.HasDiscovered(blossom));
            Assert.Equal(new[] { blossom }, sparks.GetAllDiscovered());
        }
    }
}
