/*
 * Tests weighted selection and array picking, seeding the engine's random generator so each run
 * draws the same sequence and the statistical checks repeat exactly.
 */
using System.Linq;
using BeastBreaker;
using Galnefen;
using Xunit;

namespace Tests
{
    public class WeightedRandomTests
    {
        [Fact]
        public void SelectPicksByWeightAndNeverAZeroWeight()
        {
            // A fixed seed keeps the 1000 draws the same on every run, so the range check below
            // cannot fail by chance.
            UnityEngine.Random.InitState(1);
            var random = new WeightedRandom<string>();
            random.AddChoice("light", 1);
            random.AddChoice("never", 0);
            random.AddChoices(new WeightedRandomChoice<string>("heavy", 9));

            var picks = random.SelectMultiple(1000);

            Assert.Equal(1000, picks.Length);
            Assert.DoesNotContain("never", picks);
            // Weight 1 out of a total of 10 gives an expected 100 "light" picks in 1000 draws, and
            // 50 to 150 allows for spread.
            Assert.InRange(picks.Count(p => p == "light"), 50, 150);
        }

        [Fact]
        public void WithNoChoicesOrOnlyZeroWeightsSelectGivesDefault()
        {
            var none = new WeightedRandom<string>();
            var zero = new WeightedRandom<string>();
            zero.AddChoice("never", 0);
            // Passing null must not throw.
            none.AddChoices(null);

            Assert.Null(none.Select());
            Assert.Null(zero.Select());
        }

        [Fact]
        public void PickRandomFromArrayDrawsEveryEntryWithTheEnginesRandom()
        {
            var array = new[] { "a", "b", "c" };

            UnityEngine.Random.InitState(7);
            var first = Enumerable.Range(0, 50).Select(_ => array.PickRandomFromArray()).ToArray();
            // Reseeding with the same value must replay the identical sequence of picks.
            UnityEngine.Random.InitState(7);
            var again = Enumerable.Range(0, 50).Select(_ => array.PickRandomFromArray()).ToArray();

            Assert.Equal(first, again);
            // The array is already sorted, so the distinct picks, once sorted, must equal it
            // exactly.
            Assert.Equal(array, first.Distinct().OrderBy(x => x));
        }
    }
}
