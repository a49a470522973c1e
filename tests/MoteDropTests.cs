/*
 * Tests for MoteDataLookup and MoteDropRatesData. The drop amount comes from a level table, and
 * the mote types come from a list of biome and species rates, with separate new-game-plus tables
 * for each. The lookup also maps a mote to its spark data. The constructor fills private
 * serialized fields through the With reflection helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BeastBreaker.Data;
using Xunit;
using static Tests.Assets;

namespace Tests
{
    public class MoteDropTests
    {
        private readonly BiomeData forest = Make<BiomeData>("Forest");
        private readonly BeastIdentity boar = Identity("Boar", BeastSpecies.Boar);
        private readonly MoteDropRatesData rates;
        private readonly MoteDropRatesData newGamePlusRates;
        private readonly SparkData blossom = Make<SparkData>("Blossom");
        private readonly MoteDataLookup lookup;

        public MoteDropTests()
        {
            forest.biome = Biome.Forest;
            // Forest boar gets two separate rate entries, Clash and then Decay. The new-game-plus
            // rates list only Warp.
            rates = Rates((Biome.Forest, BeastSpecies.Boar, Mote.Clash), (Biome.Forest, BeastSpecies.Boar, Mote.Decay));
            newGamePlusRates = Rates((Biome.Forest, BeastSpecies.Boar, Mote.Warp));

            // MoteAndData is a nonpublic nested type, so the list of entries is built by
            // reflection. It gets one entry mapping Blossom to the blossom spark.
            var entryType = typeof(MoteDataLookup).GetNestedType("MoteAndData", System.Reflection.BindingFlags.NonPublic);
            var motes = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(entryType));
            motes.Add(Activator.CreateInstance(entryType).With("mote", Mote.Blossom).With("data", blossom));
            lookup = Make<MoteDataLookup>()
                .With("moteDropRatesData", rates)
                .With("moteDropAmountTable", Table("level,amount\n1,5\n10,9"))
                .With("moteDropRatesDataNGP", newGamePlusRates)
                .With("moteDropAmountTableNGP", Table("level,amount\n1,7"))
                .With("motes", motes);
        }

        /// <summary>
        /// Each tuple becomes its own rate entry holding a single mote.
        /// </summary>
        private static MoteDropRatesData Rates(params (Biome biome, BeastSpecies beast, Mote mote)[] entries)
        {
            var dropRates = new List<MoteDropRatesData.MoteDropRate>();
            foreach (var (biome, beast, mote) in entries)
                dropRates.Add(new MoteDropRatesData.MoteDropRate { biome = biome, beast = beast, motes = new List<Mote> { mote } });
            return Make<MoteDropRatesData>().With("dropRates", dropRates);
        }

        [Fact]
        public void ABeastDropsTheAmountAndMoteTypesOfItsTables()
        {
            // Level 10 matches the row (10, 9). The new-game-plus table has one row, at level 1,
            // yet level 10 still yields 7. Of the two forest boar entries, only Clash is expected
            // back. Gloom has no entry and throws InvalidOperationException.
            var beast = new BeastData(boar, 10);

            Assert.Equal(9, lookup.GetMoteDropAmount(beast.level, false));
            Assert.Equal(7, lookup.GetMoteDropAmount(beast.level, true));
            Assert.Equal(new[] { Mote.Clash }, lookup.GetDroppedMoteTypes(forest, beast, false));
            Assert.Equal(new[] { Mote.Warp }, lookup.GetDroppedMoteTypes(forest, beast, true));
            Assert.Same(blossom, lookup.GetMoteData(Mote.Blossom));
            Assert.Throws<InvalidOperationException>(() => lookup.GetMoteData(Mote.Gloom));
        }

        [Fact]
        public void BeastsThatDropNoneOrHaveNoSpeciesOrBiomeDropNothing()
        {
            // Three cases drop nothing: the identity opts out through dropsMotes, the species is
            // None, and the biome asset's enum was never set. The last two also log a warning.
            var quiet = Identity("Quiet", BeastSpecies.Frog);
            quiet.dropsMotes = false;
            var unknown = Identity("Unknown", BeastSpecies.None);
            var nowhere = Make<BiomeData>("Nowhere");

            var log = Log(() =>
            {
                Assert.Empty(lookup.GetDroppedMoteTypes(forest, quiet, false));
                Assert.Empty(lookup.GetDroppedMoteTypes(forest, unknown, false));
                Assert.Empty(lookup.GetDroppedMoteTypes(nowhere, boar, false));
            });

            Assert.Contains("Beast data Unknown has a species of \"None\"", log);
            Assert.Contains("Biome data  has a biome enum of \"None\"", log);
        }

        [Fact]
        public void AnUnlistedPairGetsTheDefaultListWithAWarning()
        {
            List<Mote> motes = null;

            // Swamp with boar is not listed, so a fixed fallback of Blossom, Placid and Howl comes
            // back with a warning.
            var log = Log(() => motes = rates.GetDroppedMoteTypes(Biome.Swamp, BeastSpecies.Boar));

            Assert.Equal(new[] { Mote.Blossom, Mote.Placid, Mote.Howl }, motes);
            Assert.Contains("No mote drop data defined for Boar in Swamp", log);
        }

        [Fact]
        public void NoneOrNullArgumentsThrow()
        {
            // The enum overload throws on None, and the asset overloads throw on a null biome,
            // identity or BeastData. A BeastData argument gives the same result as its identity.
            Assert.Throws<Exception>(() => rates.GetDroppedMoteTypes(Biome.None, BeastSpecies.Boar));
            Assert.Throws<Exception>(() => rates.GetDroppedMoteTypes(Biome.Forest, BeastSpecies.None));
            Assert.Throws<Exception>(() => rates.GetDroppedMoteTypes(null, boar));
            Assert.Throws<Exception>(() => rates.GetDroppedMoteTypes(forest, (BeastIdentity)null));
            Assert.Throws<Exception>(() => rates.GetDroppedMoteTypes(forest, (BeastData)null));
            Assert.Equal(new[] { Mote.Clash }, rates.GetDroppedMoteTypes(forest, new BeastData(boar, 1)));
        }
    }
}
