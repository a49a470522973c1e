/*
 * Exposes every field of a BBSaveProgression as a named property, so the progression record can be
 * read and written field by field. The record holds a companion slot count, several lists
 * (companion ids, overlays shown, biome statuses, weapon types, quest ids, companion visibility
 * and usability), four unlock flags, four home levels and a crafting spark cap. Before each list
 * property is added, the constructor registers that list type with PropertyBag.RegisterList. A
 * walker that meets a list ValueType can then ask GetListElementType for the element type. Each
 * nested class reads or writes exactly one field.
 */
namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for saved progression: companions, biomes, weapon types, quests, unlocks and home base levels.
    /// </summary>
    class BeastBreaker_Save_BBSaveProgression_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveProgression>
    {
        public BeastBreaker_Save_BBSaveProgression_PropertyBag()
        {
            // companionSlots is an int, so no list registration comes before it. Being added
            // first, it is the first property GetProperties yields.
            AddProperty(new companionSlots_Property());
            // This maps typeof(List<string>) to typeof(string). The first type argument is not
            // used in the mapping, so the key is the list type alone.
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<string>, string>();
            AddProperty(new unlockedCompanions_Property());
            // The registry is written through the dictionary indexer, so registering List<string>
            // again overwrites the same key with the same value, leaving the mapping unchanged.
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<string>, string>();
            AddProperty(new upgradedCompanions_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<string>, string>();
            AddProperty(new unlockOverlaysDisplayed_Property());
            // After this call, GetListElementType(typeof(List<BBSaveBiomeStatus>)) returns
            // typeof(BBSaveBiomeStatus) instead of null.
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<BeastBreaker.Save.BBSaveBiomeStatus>, BeastBreaker.Save.BBSaveBiomeStatus>();
            AddProperty(new unlockedBiomes_Property());
            // List<WeaponType> gets its own key because the registry is keyed by the closed list
            // type, not by List<> alone.
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<BeastBreaker.Data.WeaponType>, BeastBreaker.Data.WeaponType>();
            AddProperty(new unlockedWeaponTypes_Property());
            // This is the fourth registration of List<string>. All four write the same entry that
            // unlockedCompanions, upgradedCompanions, unlockOverlaysDisplayed and completedQuests
            // share.
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<string>, string>();
            AddProperty(new completedQuests_Property());
            // Registers the element types of the last two lists. Each call sits just before the
            // AddProperty for the list it describes.
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<BeastBreaker.Save.BBSaveCompanionVisibility>, BeastBreaker.Save.BBSaveCompanionVisibility>();
            AddProperty(new companionVisibility_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<BeastBreaker.Save.BBSaveCompanionUsability>, BeastBreaker.Save.BBSaveCompanionUsability>();
            AddProperty(new companionUsability_Property());
            // The four unlock flags are bools and need no registration.
            AddProperty(new unlockedRecycling_Property());
            AddProperty(new unlockedUpgrading_Property());
            AddProperty(new unlockedConditions_Property());
            AddProperty(new unlockedArcane_Property());
            // The four home level ints follow in the order hearth, cellar, kitchen, workshop.
            AddProperty(new homeHearthLevel_Property());
            AddProperty(new homeCellarLevel_Property());
            AddProperty(new homeKitchenLevel_Property());
            AddProperty(new homeWorkshopLevel_Property());
            // Added last, this is the final property GetProperties yields for the progression
            // record.
            AddProperty(new maxSparksForCrafting_Property());
        }

        /// <summary>
        /// Value type int, so ValueType is typeof(int), and GetListElementType for it returns null.
        /// </summary>
        class companionSlots_Property : Property<BeastBreaker.Save.BBSaveProgression, int>
        {
            public override string Name { get { return "companionSlots"; } }
            /// <summary>
            /// false only reports that the property can be written. SetValue does not consult this
            /// flag, so the check is left to whoever walks the bag.
            /// </summary>
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.companionSlots;
            }
            /// <summary>
            /// On the untyped path, IProperty.SetValue unboxes its object argument to int. A boxed
            /// long or a null value therefore throws before this method runs.
            /// </summary>
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, int value)
            {
                container.companionSlots = value;
            }
        }

        /// <summary>
        /// ValueType is List&lt;string&gt;, the exact key registered just before this property is
        /// added, so the element lookup for it returns typeof(string).
        /// </summary>
        class unlockedCompanions_Property : Property<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<string>>
        {
            public override string Name { get { return "unlockedCompanions"; } }
            public override bool IsReadOnly { get { return false; } }
            /// <summary>
            /// Returns the List held by the container, not a copy, so adding to the result changes
            /// the saved progression directly.
            /// </summary>
            public override System.Collections.Generic.List<string> GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.unlockedCompanions;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, System.Collections.Generic.List<string> value)
            {
                // Replaces the container's list reference with the one given. A null value is
                // stored as is.
                container.unlockedCompanions = value;
            }
        }

        /// <summary>
        /// Shares the List&lt;string&gt; registration with the other string lists.
        /// GetListElementType gives string for all of them.
        /// </summary>
        class upgradedCompanions_Property : Property<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<string>>
        {
            public override string Name { get { return "upgradedCompanions"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<string> GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.upgradedCompanions;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, System.Collections.Generic.List<string> value)
            {
                container.upgradedCompanions = value;
            }
        }

        /// <summary>
        /// Uses the same List&lt;string&gt; shape as the companion lists, read and written by
        /// reference in the same way.
        /// </summary>
        class unlockOverlaysDisplayed_Property : Property<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<string>>
        {
            public override string Name { get { return "unlockOverlaysDisplayed"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<string> GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.unlockOverlaysDisplayed;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, System.Collections.Generic.List<string> value)
            {
                container.unlockOverlaysDisplayed = value;
            }
        }

        /// <summary>
        /// ValueType is List&lt;BBSaveBiomeStatus&gt;. The element type found through the registry
        /// can itself be looked up with PropertyBag.GetPropertyBag, which returns null if no bag is
        /// registered for it.
        /// </summary>
        class unlockedBiomes_Property : Property<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<BeastBreaker.Save.BBSaveBiomeStatus>>
        {
            public override string Name { get { return "unlockedBiomes"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<BeastBreaker.Save.BBSaveBiomeStatus> GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.unlockedBiomes;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, System.Collections.Generic.List<BeastBreaker.Save.BBSaveBiomeStatus> value)
            {
                // The assigned list becomes the container's own list. Later changes to the
                // caller's list show up in the container.
                container.unlockedBiomes = value;
            }
        }

        /// <summary>
        /// Elements are WeaponType values, registered at the call before AddProperty for this
        /// property.
        /// </summary>
        class unlockedWeaponTypes_Property : Property<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<BeastBreaker.Data.WeaponType>>
        {
            public override string Name { get { return "unlockedWeaponTypes"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<BeastBreaker.Data.WeaponType> GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.unlockedWeaponTypes;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, System.Collections.Generic.List<BeastBreaker.Data.WeaponType> value)
            {
                // The setter performs no validation and stores the given list directly.
                container.unlockedWeaponTypes = value;
            }
        }

        /// <summary>
        /// Quest entries are kept as strings. Nothing here checks for duplicates, so the list holds
        /// whatever the caller puts in it.
        /// </summary>
        class completedQuests_Property : Property<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<string>>
        {
            public override string Name { get { return "completedQuests"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<string> GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.completedQuests;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, System.Collections.Generic.List<string> value)
            {
                container.completedQuests = value;
            }
        }

        /// <summary>
        /// ValueType is List&lt;BBSaveCompanionVisibility&gt;, which matches its registration.
        /// </summary>
        class companionVisibility_Property : Property<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<BeastBreaker.Save.BBSaveCompanionVisibility>>
        {
            public override string Name { get { return "companionVisibility"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<BeastBreaker.Save.BBSaveCompanionVisibility> GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.companionVisibility;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, System.Collections.Generic.List<BeastBreaker.Save.BBSaveCompanionVisibility> value)
            {
                container.companionVisibility = value;
            }
        }

        /// <summary>
        /// The last list property, ValueType List&lt;BBSaveCompanionUsability&gt;. It is registered
        /// immediately before it is added.
        /// </summary>
        class companionUsability_Property : Property<BeastBreaker.Save.BBSaveProgression, System.Collections.Generic.List<BeastBreaker.Save.BBSaveCompanionUsability>>
        {
            public override string Name { get { return "companionUsability"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<BeastBreaker.Save.BBSaveCompanionUsability> GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.companionUsability;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, System.Collections.Generic.List<BeastBreaker.Save.BBSaveCompanionUsability> value)
            {
                container.companionUsability = value;
            }
        }

        /// <summary>
        /// A plain bool field, with no list registration and nothing else needed.
        /// </summary>
        class unlockedRecycling_Property : Property<BeastBreaker.Save.BBSaveProgression, bool>
        {
            public override string Name { get { return "unlockedRecycling"; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.unlockedRecycling;
            }
            /// <summary>
            /// On the untyped path, the object value is unboxed to bool, so anything other than a
            /// boxed bool throws InvalidCastException.
            /// </summary>
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, bool value)
            {
                container.unlockedRecycling = value;
            }
        }

        class unlockedUpgrading_Property : Property<BeastBreaker.Save.BBSaveProgression, bool>
        {
            public override string Name { get { return "unlockedUpgrading"; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.unlockedUpgrading;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, bool value)
            {
                container.unlockedUpgrading = value;
            }
        }

        class unlockedConditions_Property : Property<BeastBreaker.Save.BBSaveProgression, bool>
        {
            public override string Name { get { return "unlockedConditions"; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.unlockedConditions;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, bool value)
            {
                container.unlockedConditions = value;
            }
        }

        class unlockedArcane_Property : Property<BeastBreaker.Save.BBSaveProgression, bool>
        {
            public override string Name { get { return "unlockedArcane"; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.unlockedArcane;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, bool value)
            {
                container.unlockedArcane = value;
            }
        }

        /// <summary>
        /// The level is stored as a raw int. This property neither clamps nor rejects negative or
        /// oversized values.
        /// </summary>
        class homeHearthLevel_Property : Property<BeastBreaker.Save.BBSaveProgression, int>
        {
            public override string Name { get { return "homeHearthLevel"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.homeHearthLevel;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, int value)
            {
                // Writes straight to the field, so the value read back is exactly the value set
                // here.
                container.homeHearthLevel = value;
            }
        }

        /// <summary>
        /// Works the same way as the hearth level, with a different field and name.
        /// </summary>
        class homeCellarLevel_Property : Property<BeastBreaker.Save.BBSaveProgression, int>
        {
            public override string Name { get { return "homeCellarLevel"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.homeCellarLevel;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, int value)
            {
                container.homeCellarLevel = value;
            }
        }

        /// <summary>
        /// Works the same way as the hearth level, with a different field and name.
        /// </summary>
        class homeKitchenLevel_Property : Property<BeastBreaker.Save.BBSaveProgression, int>
        {
            public override string Name { get { return "homeKitchenLevel"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.homeKitchenLevel;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, int value)
            {
                container.homeKitchenLevel = value;
            }
        }

        /// <summary>
        /// Works the same way as the hearth level, with a different field and name.
        /// </summary>
        class homeWorkshopLevel_Property : Property<BeastBreaker.Save.BBSaveProgression, int>
        {
            public override string Name { get { return "homeWorkshopLevel"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                return container.homeWorkshopLevel;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, int value)
            {
                container.homeWorkshopLevel = value;
            }
        }

        /// <summary>
        /// An int cap stored without bounds, so zero or negative values pass through unchanged.
        /// </summary>
        class maxSparksForCrafting_Property : Property<BeastBreaker.Save.BBSaveProgression, int>
        {
            public override string Name { get { return "maxSparksForCrafting"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveProgression container)
            {
                // Reads the field directly. No default is substituted when the value is zero.
                return container.maxSparksForCrafting;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveProgression container, int value)
            {
                container.maxSparksForCrafting = value;
            }
        }
    }
}
