/*
 * Checks the asset types on their own. Every type marked with CreateAssetMenu must be creatable
 * through ScriptableObject.CreateInstance and carry its field defaults. The smaller cases cover
 * lookups and fallbacks on biomes, biome entries, tooltips, names, glyphs and quests. Assets are
 * made with Make, so each starts as the engine would create it, and With writes a serialized field
 * by name.
 */
using System;
using System.Linq;
using System.Reflection;
using BeastBreaker.Data;
using BeastBreaker.Data.Equipment;
using UnityEngine;
using Xunit;
using static Tests.Assets;

namespace Tests
{
    public class AssetLookupTests
    {
        [Fact]
        public void EveryMenuAssetIsCreatedWithItsDefaults()
        {
            // CreateInstance is generic, so reflection closes it over each menu type found in the
            // assembly that defines BiomeData. It is invoked with a null target because it is
            // static.
            var createInstance = typeof(ScriptableObject).GetMethod(nameof(ScriptableObject.CreateInstance));
            var menuTypes = typeof(BiomeData).Assembly.GetTypes().Where(t => t.IsDefined(typeof(CreateAssetMenuAttribute))).ToList();

            var assets = menuTypes.Select(t => createInstance.MakeGenericMethod(t).Invoke(null, null)).ToList();

            // Comparing the two type lists checks that each created asset has exactly the
            // requested type, in the same order.
            Assert.Equal(menuTypes, assets.Select(a => a.GetType()));
            // The spot checks read field initialisers, such as the six abilities entries a new
            // SpellbookKit starts with.
            Assert.Equal("{0} calls for aid.", assets.OfType<BiomeData>().Single().helpText);
            Assert.Equal(20, assets.OfType<BeastIdentity>().Single().par);
            Assert.Equal(12, assets.OfType<SparkData>().Single().motesPerSpark);
            Assert.Equal(6, assets.OfType<SpellbookKit>().Single().abilities.Length);
        }

        [Fact]
        public void ABiomeGivesTheAppearanceOfEachElement()
        {
            var biome = Make<BiomeData>();
            biome.shardAppearance = Make<BeastAppearanceData>();
            biome.growthAppearance = Make<BeastAppearanceData>();
            biome.forgeAppearance = Make<BeastAppearanceData>();
            biome.arcaneAppearance = Make<BeastAppearanceData>();

            Assert.Same(biome.shardAppearance, biome.GetBeastAppearance(BeastElementType.Shard));
            Assert.Same(biome.growthAppearance, biome.GetBeastAppearance(BeastElementType.Growth));
            Assert.Same(biome.forgeAppearance, biome.GetBeastAppearance(BeastElementType.Forge));
            Assert.Same(biome.arcaneAppearance, biome.GetBeastAppearance(BeastElementType.Arcane));
            // The Unknown element has no appearance field of its own, so the lookup gives null.
            Assert.Null(biome.GetBeastAppearance(BeastElementType.Unknown));
        }

        [Fact]
        public void ABiomeEntrysSpeciesComesFromItsFirstIdentity()
        {
            // With no identity set, the species is None.
            Assert.Equal(BeastSpecies.None, new BiomeBeastData().species);
            // When both the forge and arcane identities are set, the forge one decides the
            // species.
            Assert.Equal(BeastSpecies.Frog, new BiomeBeastData { forgeIdentity = Identity("Frog", BeastSpecies.Frog), arcaneIdentity = Identity("Crab", BeastSpecies.Crab) }.species);
            Assert.Equal(BeastSpecies.Crab, new BiomeBeastData { arcaneIdentity = Identity("Crab", BeastSpecies.Crab) }.species);
        }

        [Fact]
        public void NamesAndTooltipsFallBackWhenTheShortOrLongFormIsUnset()
        {
            var tooltip = Make<TooltipData>();
            tooltip.details = new TooltipDetail("Shard", "Sharp.");
            var element = Make<BeastElement>();
            element.tooltip = tooltip;
            var companion = Make<CompanionData>();
            companion.displayName = "Poppy";
            var snail = Make<SnailCharmData>();
            snail.displayName = "Snail";
            snail.description = "Slow.";

            // With optionalShortName unset, the element's name falls back to the tooltip detail's
            // title "Shard". Likewise the companion's fullName falls back to displayName while
            // displayLongName is unset.
            Assert.Equal("Shard", element.displayName);
            Assert.Same(tooltip.details, element.GetTooltipDetail());
            Assert.Equal("Poppy", companion.fullName);
            // The snail builds its detail from displayName and description, with no sections.
            Assert.Equal(("Snail", "Slow."), (snail.GetTooltipDetail().title, snail.GetTooltipDetail().description));
            Assert.Empty(snail.GetTooltipDetail().sections);

            // Once the short name and the long name are set, they take over from the fallbacks
            // checked above.
            tooltip.With("optionalShortName", "Sh");
            companion.displayLongName = "Poppy Seedwell";
            Assert.Equal("Sh", element.displayName);
            Assert.Equal("Poppy Seedwell", companion.fullName);
        }

        [Fact]
        public void GlyphsAreFoundByIdAndQuestsHaveCluesOnlyWithACount()
        {
            var first = new ArcaneGlyphsData.GlyphData { id = "eye" };
            var glyphs = Make<ArcaneGlyphsData>();
            // Both glyphs share the id "eye". GetGlyph returns the first of them, and an id that
            // is absent gives null.
            glyphs.glyphs = new[] { first, new ArcaneGlyphsData.GlyphData { id = "eye" } };
            var quest = Make<QuestData>();

            Assert.Same(first, glyphs.GetGlyph("eye"));
            Assert.Null(glyphs.GetGlyph("hand"));
            Assert.False(quest.hasClues);
            // A ClueData whose count is still 0 gives no clues. Only setting count to 1 makes
            // hasClues true.
            quest.clues = new QuestData.ClueData();
            Assert.False(quest.hasClues);
            quest.clues.count = 1;
            Assert.True(quest.hasClues);
        }
    }
}
