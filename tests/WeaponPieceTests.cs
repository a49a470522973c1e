/*
 * Tests equipment pieces for the sword and shield, bow, hammer, dagger and spellbook kinds. Kits,
 * parts and components conflict when they cover the same ability slots, with listed exceptions for
 * pieces that stack. The tests also cover slot lists and their pairing with abilities, the choice
 * of upgraded ability, upgraded display names, sizes and weapon type. The overloaded helpers build
 * a part or component of a given type by its enum.
 */
using System.Linq;
using BeastBreaker.Data;
using BeastBreaker.Data.Equipment;
using Xunit;
using static Tests.Assets;

namespace Tests
{
    public class WeaponPieceTests
    {
        private static SwordShieldPart Part(SwordShieldPart.PartType type) { var part = Make<SwordShieldPart>(); part.partType = type; return part; }
        private static SwordShieldComponent Component(SwordComponentType type) { var component = Make<SwordShieldComponent>(); component.compType = type; return component; }
        private static BowPart Part(BowPart.PartType type) { var part = Make<BowPart>(); part.partType = type; return part; }
        private static BowComponent Component(BowComponentType type) { var component = Make<BowComponent>(); component.compType = type; return component; }
        private static HammerPart Part(HammerPart.PartType type) { var part = Make<HammerPart>(); part.partType = type; return part; }
        private static HammerComponent Component(HammerComponentType type) { var component = Make<HammerComponent>(); component.compType = type; return component; }
        private static DaggerComponent Component(DaggerComponentType type) { var component = Make<DaggerComponent>(); component.compType = type; return component; }

        [Fact]
        public void SwordPiecesConflictWhenTheyCoverTheSameSlots()
        {
            var sword = Part(SwordShieldPart.PartType.Sword);
            var shield = Part(SwordShieldPart.PartType.Shield);
            var hilt = Component(SwordComponentType.Hilt);
            var boss = Component(SwordComponentType.Boss);

            // A kit conflicts with its own kind's component in both directions, and two swords
            // conflict. The shield covers slots 2 and 3, so it clashes with the boss at slot 3 but
            // not with the sword. Two hilts are expected not to conflict.
            Assert.True(Make<SwordShieldKit>().ConflictsWith(hilt));
            Assert.True(hilt.ConflictsWith(Make<SwordShieldKit>()));
            Assert.True(sword.ConflictsWith(Part(SwordShieldPart.PartType.Sword)));
            Assert.False(sword.ConflictsWith(shield));
            Assert.True(sword.ConflictsWith(hilt));
            Assert.True(boss.ConflictsWith(shield));
            Assert.False(sword.ConflictsWith(boss));
            Assert.False(hilt.ConflictsWith(Component(SwordComponentType.Hilt)));
        }

        [Fact]
        public void BowPiecesConflictOverSlotsExceptStackedArrows()
        {
            var quiver = Part(BowPart.PartType.Quiver);
            var arrow = Component(BowComponentType.Arrow);
            var haft = Component(BowComponentType.Haft);

            // The quiver covers slot 2 twice and conflicts with an arrow, yet two arrows stack.
            // Two hafts conflict, and the haft clashes with the bow but not the quiver or an
            // arrow. Bow pieces also conflict with a DaggerKit.
            Assert.True(Make<BowKit>().ConflictsWith(arrow));
            Assert.True(arrow.ConflictsWith(Make<BowKit>()));
            Assert.True(arrow.ConflictsWith(quiver));
            Assert.False(haft.ConflictsWith(quiver));
            Assert.True(haft.ConflictsWith(Part(BowPart.PartType.Bow)));
            Assert.False(quiver.ConflictsWith(Part(BowPart.PartType.Bow)));
            Assert.False(arrow.ConflictsWith(Component(BowComponentType.Arrow)));
            Assert.True(haft.ConflictsWith(Component(BowComponentType.Haft)));
            Assert.False(haft.ConflictsWith(arrow));
            Assert.True(arrow.ConflictsWith(Make<DaggerKit>()));
            Assert.True(quiver.ConflictsWith(Make<DaggerKit>()));
        }

        [Fact]
        public void HammerPiecesConflictOverSlotsAndNeverStack()
        {
            var head = Part(HammerPart.PartType.Head);
            var haft = Part(HammerPart.PartType.Haft);
            var face = Component(HammerComponentType.Face);
            var shaft = Component(HammerComponentType.Shaft);

            // The head covers slots 2 and 3 and the haft covers 0 and 1. The face clashes with the
            // head and the shaft clashes with the haft. Same-type hammer pieces always conflict,
            // and hammer pieces conflict with a BowKit.
            Assert.True(Make<HammerKit>().ConflictsWith(face));
            Assert.True(face.ConflictsWith(Make<HammerKit>()));
            Assert.True(face.ConflictsWith(head));
            Assert.False(face.ConflictsWith(haft));
            Assert.True(haft.ConflictsWith(shaft));
            Assert.True(head.ConflictsWith(Part(HammerPart.PartType.Head)));
            Assert.True(face.ConflictsWith(Component(HammerComponentType.Face)));
            Assert.False(face.ConflictsWith(shaft));
            Assert.True(head.ConflictsWith(Make<BowKit>()));
            Assert.True(face.ConflictsWith(Make<BowKit>()));
        }

        [Fact]
        public void DaggerPiecesConflictOverSlotsExceptStackedKnivesAndSpellbookPiecesAlways()
        {
            var knife = Component(DaggerComponentType.Knife);
            var belt = Component(DaggerComponentType.Belt);

            // Knives stack with each other and belts do not, and a belt and a knife never clash. A
            // knife conflicts with a BowKit, and two spellbook components always conflict.
            Assert.True(knife.ConflictsWith(Make<DaggerKit>()));
            Assert.False(knife.ConflictsWith(Component(DaggerComponentType.Knife)));
            Assert.True(belt.ConflictsWith(Component(DaggerComponentType.Belt)));
            Assert.False(belt.ConflictsWith(knife));
            Assert.True(knife.ConflictsWith(Make<BowKit>()));
            Assert.True(Make<SpellbookComponent>().ConflictsWith(Make<SpellbookComponent>()));
        }

        [Fact]
        public void SlotsPairWithAbilitiesInOrder()
        {
            var head = Part(HammerPart.PartType.Head);
            var kit = Make<BowKit>();

            // Slot lists may repeat a slot, as the DaggerKit and the quiver show with slot 2. For
            // both kits checked, the number of abilities equals the number of slots.
            Assert.Equal(new[] { 2, 3 }, head.GetAllSlots());
            Assert.Equal(new[] { 0, 1 }, Part(HammerPart.PartType.Haft).GetAllSlots());
            Assert.Equal(new[] { 0, 1, 2, 3 }, Make<HammerKit>().GetAllSlots());
            Assert.Equal(new[] { 0, 1, 2, 2 }, Make<DaggerKit>().GetAllSlots());
            Assert.Equal(new[] { 2, 3 }, Part(SwordShieldPart.PartType.Shield).GetAllSlots());
            Assert.Equal(new[] { 2, 2 }, Part(BowPart.PartType.Quiver).GetAllSlots());
            Assert.Equal(new[] { 3 }, Component(SwordComponentType.Boss).GetAllSlots());
            Assert.Equal(kit.GetAllSlots().Count(), kit.GetAllAbilities().Count());
            Assert.Equal(Make<SpellbookKit>().GetAllSlots().Count(), Make<SpellbookKit>().GetAllAbilities().Count());
        }

        [Fact]
        public void TheUpgradedAbilityIsTheNamedFieldOrTheOnlyAbilityElseWarned()
        {
            // A head with two abilities and no upgradedAbilityField returns null and logs a
            // warning. Naming "ability2" selects that ability. A component with a single ability
            // returns it without any name being set.
            var part = Part(HammerPart.PartType.Head);
            part.ability1 = Ability("Face");
            part.ability2 = Ability("Spike");
            var component = Component(HammerComponentType.Grip);
            component.ability = Ability("Grip");

            var log = Log(() => Assert.Null(part.GetUpgradedAbility()));
            part.upgradedAbilityField = nameof(part.ability2);

            Assert.Contains("does not have an Upgraded Ability set", log);
            Assert.Same(part.ability2, part.GetUpgradedAbility());
            Assert.Same(component.ability, component.GetUpgradedAbility());
            // Only the named ability is marked as upgraded, and only when true is passed. With
            // false, both instances come back unmarked.
            Assert.Equal(new[] { false, true }, part.GetAllAbilityInstances(true).Select(a => a.isUpgraded));
            Assert.Equal(new[] { false, false }, part.GetAllAbilityInstances(false).Select(a => a.isUpgraded));
        }

        [Fact]
        public void DisplayNamesGainAPlusWhenUpgradedAndSizesFollowTheKind()
        {
            // An upgraded name gains " +". Expected sizes are Large for the sword kit, Medium for
            // the bow part and armor set, and Small for the dagger component.
            var kit = Make<SwordShieldKit>().With("displayName", "Axe");

            Assert.Equal("Axe +", kit.GetDisplayName(true));
            Assert.Equal("Axe", kit.GetDisplayName(false));
            Assert.Equal(EquipmentSize.Large, kit.size);
            Assert.Equal(EquipmentSize.Medium, Make<BowPart>().size);
            Assert.Equal(EquipmentSize.Medium, Make<ArmorSetData>().size);
            Assert.Equal(EquipmentSize.Small, Make<DaggerComponent>().size);
            Assert.Equal(WeaponType.Spellbook, Make<SpellbookKit>().weaponType);
        }
    }
}
