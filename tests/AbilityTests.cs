/*
 * Checks how AbilityData finds its variables and counters by id, computes their values with and
 * without the upgrade flag, lets a handler override a calculation and freezing hold a result, and
 * picks costs, names and tooltip text by that flag. xUnit builds a new AbilityTests for each fact.
 * The constructor therefore attaches the same two variables and one counter to a fresh ability
 * every time, so a test that changes a base value or adds a handler leaves the others untouched.
 */
using System;
using BeastBreaker.Data;
using Xunit;
using static Tests.Assets;

namespace Tests
{
    public class AbilityTests
    {
        /// <summary>
        /// Ability sets both the asset name and displayName to "Volley", which the display-name
        /// assertions below depend on.
        /// </summary>
        private readonly AbilityData ability = Ability("Volley");
        /// <summary>
        /// Damage 3, steps 2 and hits 4 are the base values the assertions expect when nothing
        /// upgrades, overrides or resets them.
        /// </summary>
        private readonly AbilityVariable damage = new AbilityVariable { id = "damage", type = AbilityVariable.VariableType.Damage, baseValue = 3 };
        private readonly AbilityVariable steps = new AbilityVariable { id = "steps", type = AbilityVariable.VariableType.Steps, baseValue = 2 };
        private readonly AbilityCounter hits = new AbilityCounter { id = "hits", baseValue = 4 };

        public AbilityTests()
        {
            ability.variables = new[] { damage, steps };
            ability.counters = new[] { hits };
        }

        [Fact]
        public void VariablesAndCountersAreFoundByIdAndAMissingIdThrows()
        {
            // The upgraded value is written by field name through With. With the upgrade flag
            // true, damage then gives 5, while steps, which gets no upgraded value here, still
            // gives its base 2.
            damage.With("upgradedBaseValue", 5);

            Assert.Same(hits, ability.GetCounter("hits"));
            Assert.Same(steps, ability.GetStepsVariable());
            // An ability with no variables gives null here instead of throwing, unlike GetVariable
            // and GetCounter on an id that is missing.
            Assert.Null(Make<AbilityData>().GetStepsVariable());
            Assert.Equal(3, ability.CalculateVariable("damage", false));
            Assert.Equal(5, ability.CalculateVariable("damage", true));
            Assert.Equal(2, ability.CalculateVariable("steps", true));
            Assert.Contains("No variable with id speed", Assert.Throws<ArgumentException>(() => ability.GetVariable("speed")).Message);
            Assert.Throws<ArgumentException>(() => ability.GetCounter("misses"));
        }

        [Fact]
        public void AHandlerOverridesTheCalculationAndFreezingKeepsTheValue()
        {
            var reference = new VariableReference("damage");
            // The handler replaces the plain base value: damage 3 becomes 3 × 10 = 30.
            ability.onCalculateVariable += variable => variable.baseValue * 10;
            Assert.Equal(30, reference.GetValue(ability, false));

            // Freezing keeps the 30 computed now. Lowering baseValue to 1 changes nothing until
            // Unfreeze, after which the handler gives 1 × 10 = 10.
            damage.Freeze(ability, false);
            damage.baseValue = 1;

            Assert.True(damage.isFrozen);
            Assert.Equal(30, reference.GetValue(ability, false));
            damage.Unfreeze();
            Assert.Equal(10, reference.GetValue(ability, false));
        }

        [Fact]
        public void AReferenceIsAConstantAVariableOrACounter()
        {
            // A counter-mode reference gets its id by field name. It reads 0 until hits.Reset()
            // and then reads the counter's base 4.
            var counter = new VariableReference(VariableReference.Mode.Counter).With("id", "hits");

            Assert.Equal(8, new VariableReference(8).GetValue(ability, false));
            Assert.Equal(3, new VariableReference("damage").GetValue(ability, false));
            Assert.Equal(0, counter.GetValue(ability, false));
            hits.Reset();
            Assert.Equal(4, counter.GetValue(ability, false));
            // A reference built with no argument has neither a constant nor an id, and reading it
            // throws.
            Assert.Throws<ArgumentException>(() => new VariableReference().GetValue(ability, false));
        }

        [Fact]
        public void CostsAndNamesFollowTheUpgradeFlag()
        {
            ability.baseChargeCost = 1;
            ability.upgradedChargeCost = 2;
            ability.baseAmmoCost = 3;
            ability.upgradedAmmoCost = 4;
            ability.baseKnifeCount = 5;
            ability.upgradedKnifeCount = 6;

            // The four results are compared as one tuple. The upgraded display name adds " +".
            Assert.Equal((1, 3, 5, "Volley"), (ability.GetChargeCost(false), ability.GetAmmoCost(false), ability.GetKnifeCount(false), ability.GetDisplayName(false)));
            Assert.Equal((2, 4, 6, "Volley +"), (ability.GetChargeCost(true), ability.GetAmmoCost(true), ability.GetKnifeCount(true), ability.GetDisplayName(true)));
        }

        [Fact]
        public void TooltipTextUsesTheUpgradedTextOnlyWhenItHasVisibleCharacters()
        {
            // The blank upgradedText holds only spaces, so GetText(true) falls back to the plain
            // text.
            var tooltip = new AbilityData.TooltipData().With("text", "Hits once.").With("upgradedText", "Hits twice.");
            var blank = new AbilityData.TooltipData().With("text", "Hits once.").With("upgradedText", "  ");

            Assert.Equal("Hits twice.", tooltip.GetText(true));
            Assert.Equal("Hits once.", tooltip.GetText(false));
            Assert.Equal("Hits once.", blank.GetText(true));
        }
    }
}
