/*
 * Checks AvatarEquipmentData's loadout and the Equipped* holders for each weapon type. It covers
 * which slot and index each kit, part or component fills, which ability lands there, when the
 * selected weapon counts as valid, and how inventory, armor, snail charms, upgrade flags and
 * copies behave. Each fact gets a fresh AvatarEquipmentData, and Slots flattens GetEquippedSlots
 * into tuples so that a whole layout compares in one assertion.
 */
using System;
using System.Linq;
using BeastBreaker.Data;
using BeastBreaker.Data.AvatarEquipment;
using BeastBreaker.Data.Equipment;
using Xunit;
using static Tests.Assets;

namespace Tests
{
    public class EquipmentLoadoutTests
    {
        private readonly AvatarEquipmentData equipment = new AvatarEquipmentData();

        /// <summary>
        /// Piece gives the asset both its name and displayName. Slots reports an ability by its
        /// asset name, and the ?. gives null for a slot with no ability data.
        /// </summary>
        private static T Piece<T>(string name) where T : Weapon => Make<T>(name).With("displayName", name);

        private (int slot, int index, string ability)[] Slots(WeaponType type) =>
            equipment.GetEquippedSlots(type).Select(s => (s.slot, s.index, s.ability.data?.name)).ToArray();

        [Fact]
        public void AnEquippedKitFillsItsWeaponAndMakesItValid()
        {
            var kit = Piece<SwordShieldKit>("Kit");
            kit.hiltAbility = Ability("Hilt");
            kit.bladeAbility = Ability("Blade");
            kit.plateAbility = Ability("Plate");
            kit.bossAbility = Ability("Boss");
            equipment.AddToInventory(kit);
            // Owning the kit is not enough; the loadout becomes valid only once the kit is
            // equipped. The sword facts never set selectedWeapon, while the hammer fact sets it
            // before checking validity.
            Assert.False(equipment.IsCurrentWeaponValid());

            equipment.EquipWeapon(kit, 0);

            Assert.True(equipment.IsCurrentWeaponValid());
            // The kit fills slots 0 to 3 at index 0 with its hilt, blade, plate and boss
            // abilities, in that order.
            Assert.Equal(new[] { (0, 0, "Hilt"), (1, 0, "Blade"), (2, 0, "Plate"), (3, 0, "Boss") }, Slots(WeaponType.Sword));
            Assert.Equal(new Weapon[] { kit }, equipment.GetEquippedWeapons(WeaponType.Sword));
        }

        [Fact]
        public void SwordAndShieldPartsFillTheirOwnPairOfSlots()
        {
            var sword = Piece<SwordShieldPart>("Sword");
            sword.bladePlateAbility = Ability("Blade");
            sword.hiltBossAbility = Ability("Hilt");
            var shield = Piece<SwordShieldPart>("Shield");
            shield.partType = SwordShieldPart.PartType.Shield;
            shield.bladePlateAbility = Ability("Plate");
            shield.hiltBossAbility = Ability("Boss");
            var boss = Piece<SwordShieldComponent>("Boss Component");
            boss.compType = SwordComponentType.Boss;

            // The sword part fills the Blade and Hilt slots, and the shield fills Plate and Boss.
            // Each part's bladePlateAbility goes to blade or plate and its hiltBossAbility to hilt
            // or boss. The two parts alone make the loadout valid.
            equipment.EquipWeapon(sword, 0);
            equipment.EquipWeapon(shield, 0);

            // The separate EquippedSwords holder checks GetWeapon by component. Equipping the boss
            // component after the shield makes it the piece returned for Boss at index 0.
            var swords = new EquippedSwords();
            swords.Equip(sword, 0);
            swords.Equip(shield, 0);
            swords.Equip(boss, 0);
            Assert.Same(sword, swords.GetWeapon(SwordComponentType.Hilt, 0));
            Assert.Same(sword, swords.GetWeapon(SwordComponentType.Blade, 0));
            Assert.Same(shield, swords.GetWeapon(SwordComponentType.Plate, 0));
            Assert.Same(boss, swords.GetWeapon(SwordComponentType.Boss, 0));
            Assert.True(equipment.IsCurrentWeaponValid());
            Assert.Equal(new[] { (1, 0, "Blade"), (0, 0, "Hilt"), (2, 0, "Plate"), (3, 0, "Boss") }, Slots(WeaponType.Sword));
        }

        [Fact]
        public void HammerHeadAndHaftPartsFillTheirOwnPairOfSlots()
        {
            var head = Piece<HammerPart>("Head");
            head.ability1 = Ability("Face");
            head.ability2 = Ability("Spike");
            var haft = Piece<HammerPart>("Haft");
            haft.partType = HammerPart.PartType.Haft;
            haft.ability1 = Ability("Shaft");
            haft.ability2 = Ability("Grip");
            // The head fills Face and Spike (slots 2 and 3) and the haft fills Shaft and Grip. The
            // loadout holding only the head is invalid and lists just those two slots, since empty
            // slots are not listed, until the haft is added.
            var hammers = new EquippedHammers();

            hammers.Equip(head, 0);
            hammers.Equip(haft, 0);
            equipment.selectedWeapon = WeaponType.Hammer;
            equipment.EquipWeapon(head, 0);

            Assert.Same(head, hammers.GetWeapon(HammerComponentType.Face, 0));
            Assert.Same(head, hammers.GetWeapon(HammerComponentType.Spike, 0));
            Assert.Same(haft, hammers.GetWeapon(HammerComponentType.Shaft, 0));
            Assert.Same(haft, hammers.GetWeapon(HammerComponentType.Grip, 0));
            Assert.False(equipment.IsCurrentWeaponValid());
            Assert.Equal(new[] { (2, 0, "Face"), (3, 0, "Spike") }, Slots(WeaponType.Hammer));
            equipment.EquipWeapon(haft, 0);
            Assert.True(equipment.IsCurrentWeaponValid());
        }

        [Fact]
        public void BowPartsAndComponentsLandAtTheirTypePlusTheIndex()
        {
            var bow = Piece<BowPart>("Bow");
            var arrow = Piece<BowComponent>("Arrow");
            arrow.compType = BowComponentType.Arrow;
            var bows = new EquippedBows();

            // At index 0 the bow part fills String. The arrow component placed at index 1 leaves
            // Arrow at index 0 empty.
            bows.Equip(bow, 0);
            bows.Equip(arrow, 1);
            equipment.EquipWeapon(arrow, 1);

            Assert.Same(bow, bows.GetWeapon(BowComponentType.String, 0));
            Assert.Same(arrow, bows.GetWeapon(BowComponentType.Arrow, 1));
            Assert.Null(bows.GetWeapon(BowComponentType.Arrow, 0));
            // The arrow was equipped at index 1, so the loadout reports that index.
            Assert.Equal(1, equipment.GetWeaponIndex(arrow));
            Assert.Equal(0, equipment.GetWeaponIndex(bow));
        }

        [Fact]
        public void ADaggerKitFillsAllFourSlotsWithTwoKnives()
        {
            var kit = Piece<DaggerKit>("Daggers");
            kit.daggerAbility = Ability("Dagger");
            kit.beltAbility = Ability("Belt");
            kit.knife1Ability = Ability("Knife 1");
            kit.knife2Ability = Ability("Knife 2");
            var knife = Piece<DaggerComponent>("Knife");
            knife.compType = DaggerComponentType.Knife;

            equipment.EquipWeapon(kit, 0);
            var daggers = new EquippedDaggers();
            daggers.Equip(kit, 0);
            daggers.Equip(knife, 1);

            // The kit fills slot 2 twice, at indexes 0 and 1, with its two knife abilities. In the
            // separate holder, the knife equipped at index 1 takes that place, while the kit keeps
            // index 0.
            Assert.Equal(new[] { (0, 0, "Dagger"), (1, 0, "Belt"), (2, 0, "Knife 1"), (2, 1, "Knife 2") }, Slots(WeaponType.Dagger));
            Assert.Same(kit, daggers.GetWeapon(DaggerComponentType.Knife, 0));
            Assert.Same(knife, daggers.GetWeapon(DaggerComponentType.Knife, 1));
            Assert.Equal(1, daggers.IndexOf(knife));
        }

        [Fact]
        public void SpellbookComponentsSitAtTheGivenIndexAndAKitGivesSixAbilities()
        {
            var kit = Piece<SpellbookKit>("Book");
            var page = Piece<SpellbookComponent>("Page");

            equipment.EquipWeapon(kit, 0);
            equipment.EquipWeapon(page, 4);

            Assert.Equal(4, equipment.GetWeaponIndex(page));
            // The page equipped at index 4 reports that index. The slot list has seven entries,
            // one more than the six abilities a new SpellbookKit holds.
            Assert.Equal(new[] { 0, 1, 2, 2, 2, 2, 0 }, equipment.GetEquippedSlots(WeaponType.Spellbook).Select(s => s.slot));
            // A holder that does not contain the page gives -1.
            Assert.Equal(-1, new EquippedSpellbook().IndexOf(page));
        }

        [Fact]
        public void UnequipClearsEverySlotOfAPieceAndAForeignPieceIsRefused()
        {
            var kit = Piece<HammerKit>("Hammer");
            equipment.EquipWeapon(kit, 0);

            // Unequipping clears every slot the kit filled, so no hammer piece remains equipped.
            equipment.UnequipWeapon(kit);

            Assert.Empty(equipment.GetEquippedWeapons(WeaponType.Hammer));
            Assert.False(equipment.IsWeaponEquipped(kit));
            // Each holder throws ArgumentException for a piece of another weapon type.
            Assert.Throws<ArgumentException>(() => new EquippedSwords().Equip(kit, 0));
            Assert.Throws<ArgumentException>(() => new EquippedBows().Equip(kit, 0));
            Assert.Throws<ArgumentException>(() => new EquippedDaggers().Equip(kit, 0));
            Assert.Throws<ArgumentException>(() => new EquippedSpellbook().Equip(kit, 0));
            Assert.Throws<ArgumentException>(() => new EquippedHammers().Equip(Piece<BowKit>("Bow"), 0));
        }

        [Fact]
        public void InventoriesKeepOneOfEachWeaponAndRemovingUnequips()
        {
            var kit = Piece<BowKit>("Bow");
            var armor = Make<ArmorSetData>("Armor");
            // Adding the same kit twice keeps a single entry. The kit added with the true flag
            // shows up in GetAllRewardedEquipment, and a null piece is refused with
            // NotImplementedException.
            equipment.AddToInventory(kit, true);
            equipment.AddToInventory(kit);
            equipment.AddToInventory(armor);
            equipment.EquipWeapon(kit, 0);
            equipment.EquipArmor(armor);

            Assert.Equal(new Weapon[] { kit }, equipment.GetWeaponInventory());
            Assert.True(equipment.OwnsEquipment(armor));
            Assert.Contains(kit, equipment.GetAllRewardedEquipment());
            Assert.Throws<NotImplementedException>(() => equipment.AddToInventory(null));

            // Removing a piece from the inventory also unequips it, and removing the armor empties
            // equippedArmorSet.
            equipment.RemoveFromInventory(kit);
            equipment.RemoveFromInventory(armor);

            Assert.False(equipment.OwnsEquipment(kit));
            Assert.False(equipment.IsEquipped(kit));
            Assert.Null(equipment.equippedArmorSet);
        }

        [Fact]
        public void EquippedAbilitiesAreFlaggedByUpgradeAndSlotsByCompletion()
        {
            var arrow = Piece<BowComponent>("Arrow");
            arrow.compType = BowComponentType.Arrow;
            arrow.ability = Ability("Volley");
            equipment.EquipWeapon(arrow, 0);
            // A freshly equipped arrow has a non-upgraded ability and its slot counts as new.
            // After SetEquipmentUpgraded and SetWeaponCompleted, the slot and its ability are
            // upgraded and the slot is no longer new.
            Assert.False(equipment.GetEquippedAbilities(WeaponType.Bow).Single().isUpgraded);
            Assert.True(equipment.GetEquippedSlots(WeaponType.Bow).Single().isWeaponNew);

            equipment.SetEquipmentUpgraded(arrow);
            equipment.SetWeaponCompleted(arrow);

            var slot = equipment.GetEquippedSlots(WeaponType.Bow).Single();
            Assert.True(equipment.GetEquippedAbilities(WeaponType.Bow).Single().isUpgraded);
            Assert.True(slot.isWeaponUpgraded && slot.ability.isUpgraded);
            Assert.False(slot.isWeaponNew);
        }

        [Fact]
        public void SnailCharmsNeedArmorAndFitItsSlotsAndChangingArmorClearsThem()
        {
            var armor = Make<ArmorSetData>("Armor");
            armor.snailSlots = 2;
            var snail = Make<SnailCharmData>("Snail");
            // Without armor the snail is not equipped at all. With armor that has 2 snail slots,
            // three equips of the same snail keep only 2, and switching armor empties the list.
            equipment.EquipSnail(snail);
            Assert.Empty(equipment.equippedSnails);

            equipment.EquipArmor(armor);
            equipment.EquipSnail(snail);
            equipment.EquipSnail(snail);
            equipment.EquipSnail(snail);
            Assert.Equal(2, equipment.equippedSnails.Count);

            equipment.EquipArmor(Make<ArmorSetData>("Other"));
            Assert.Empty(equipment.equippedSnails);
        }

        [Fact]
        public void ACopyKeepsItsOwnLoadoutAndInventory()
        {
            var kit = Piece<SwordShieldKit>("Kit");
            equipment.EquipWeapon(kit, 0);
            equipment.SetEquipmentUpgraded(kit);

            // The copy is changed after it is made: unequipping and adding to its inventory leave
            // the original equipped with an empty inventory, while the upgrade flag carries over
            // into the copy.
            var copy = new AvatarEquipmentData(equipment);
            copy.UnequipAllWeapons();
            copy.AddToInventory(kit);

            Assert.True(equipment.IsEquipped(kit));
            Assert.Empty(equipment.GetWeaponInventory());
            Assert.True(copy.IsEquipmentUpgraded(kit));
            Assert.False(copy.IsEquipped(kit));
        }
    }
}
