/*
 * Exposes the fields of BBSaveAvatar to the Unity.Properties system, so visitors such as
 * serializers or inspectors can read and write them by name without reflection. The constructor
 * adds one property object per field. Each nested property class reads or writes exactly one field
 * of the container it is handed by ref. Before each list-typed property is added, a list bag for
 * that list type is registered so the system can walk into the list's elements. Properties are
 * visited in the order they are added, so the constructor's order sets the order fields are seen.
 */
namespace Unity.Properties.Generated
{
    /// <summary>
    /// Holds eleven property descriptors for BBSaveAvatar, and none of them validates input, so any
    /// value a visitor sets is stored exactly as given.
    /// </summary>
    class BeastBreaker_Save_BBSaveAvatar_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveAvatar>
    {
        public BeastBreaker_Save_BBSaveAvatar_PropertyBag()
        {
            // The two ints and the bool come first and need no registration call, because the
            // property system handles primitive values directly.
            AddProperty(new renownLevel_Property());
            AddProperty(new renownExp_Property());
            AddProperty(new hasCompletedRandomExpedition_Property());
            // Registers the bag for List<string> ahead of selectedCompanions so a visitor can
            // enumerate its strings. A new string-list field added here follows the same pattern
            // of registering before AddProperty.
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<string>, string>();
            AddProperty(new selectedCompanions_Property());
            AddProperty(new selectedWeaponType_Property());
            // The element type here is BBSaveEquippedWeapon, whose fields are described by its own
            // bag, so visiting this list goes two levels deep: the list, then each weapon's weapon
            // and index fields.
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<BeastBreaker.Save.BBSaveEquippedWeapon>, BeastBreaker.Save.BBSaveEquippedWeapon>();
            AddProperty(new equippedWeapons_Property());
            AddProperty(new equippedArmor_Property());
            // The same List<string> registration is repeated before each of the four remaining
            // string lists, and each call names the same types as the one before
            // selectedCompanions.
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<string>, string>();
            AddProperty(new equippedSnails_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<string>, string>();
            AddProperty(new upgradedEquipment_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<string>, string>();
            AddProperty(new rewardedEquipment_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<string>, string>();
            AddProperty(new completedWeapons_Property());
        }

        /// <summary>
        /// Every property class below has this shape. Name is the key that visitors and serializers
        /// match on, and IsReadOnly false lets them call SetValue. Renaming a Name string changes
        /// the key but not the field, so data keyed by the old name would no longer match this
        /// property.
        /// </summary>
        class renownLevel_Property : Property<BeastBreaker.Save.BBSaveAvatar, int>
        {
            public override string Name { get { return "renownLevel"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveAvatar container)
            {
                return container.renownLevel;
            }
            /// <summary>
            /// Writes through the ref parameter, so if BBSaveAvatar is a value type the change
            /// lands in the caller's instance rather than in a copy. There is no range check, so a
            /// negative level is stored as is.
            /// </summary>
            public override void SetValue(ref BeastBreaker.Save.BBSaveAvatar container, int value)
            {
                container.renownLevel = value;
            }
        }

        class renownExp_Property : Property<BeastBreaker.Save.BBSaveAvatar, int>
        {
            public override string Name { get { return "renownExp"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveAvatar container)
            {
                return container.renownExp;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveAvatar container, int value)
            {
                container.renownExp = value;
            }
        }

        class hasCompletedRandomExpedition_Property : Property<BeastBreaker.Save.BBSaveAvatar, bool>
        {
            public override string Name { get { return "hasCompletedRandomExpedition"; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool GetValue(ref BeastBreaker.Save.BBSaveAvatar container)
            {
                return container.hasCompletedRandomExpedition;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveAvatar container, bool value)
            {
                container.hasCompletedRandomExpedition = value;
            }
        }

        class selectedCompanions_Property : Property<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<string>>
        {
            public override string Name { get { return "selectedCompanions"; } }
            public override bool IsReadOnly { get { return false; } }
            /// <summary>
            /// Returns the stored list reference itself, not a copy, so a visitor that adds or
            /// removes elements changes the avatar's list directly. A null field is returned as
            /// null.
            /// </summary>
            public override System.Collections.Generic.List<string> GetValue(ref BeastBreaker.Save.BBSaveAvatar container)
            {
                return container.selectedCompanions;
            }
            /// <summary>
            /// Replaces the whole list reference. The avatar stops holding the previous list
            /// object, and any other holders of that object are not updated.
            /// </summary>
            public override void SetValue(ref BeastBreaker.Save.BBSaveAvatar container, System.Collections.Generic.List<string> value)
            {
                container.selectedCompanions = value;
            }
        }

        /// <summary>
        /// The WeaponType value is passed through unchanged, so how it is written out depends on
        /// how the property system treats that type.
        /// </summary>
        class selectedWeaponType_Property : Property<BeastBreaker.Save.BBSaveAvatar, BeastBreaker.Data.WeaponType>
        {
            public override string Name { get { return "selectedWeaponType"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Data.WeaponType GetValue(ref BeastBreaker.Save.BBSaveAvatar container)
            {
                return container.selectedWeaponType;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveAvatar container, BeastBreaker.Data.WeaponType value)
            {
                container.selectedWeaponType = value;
            }
        }

        class equippedWeapons_Property : Property<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<BeastBreaker.Save.BBSaveEquippedWeapon>>
        {
            public override string Name { get { return "equippedWeapons"; } }
            public override bool IsReadOnly { get { return false; } }
            /// <summary>
            /// Hands back the live list of equipped weapons, and each element is then visited
            /// through the BBSaveEquippedWeapon bag.
            /// </summary>
            public override System.Collections.Generic.List<BeastBreaker.Save.BBSaveEquippedWeapon> GetValue(ref BeastBreaker.Save.BBSaveAvatar container)
            {
                return container.equippedWeapons;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveAvatar container, System.Collections.Generic.List<BeastBreaker.Save.BBSaveEquippedWeapon> value)
            {
                container.equippedWeapons = value;
            }
        }

        /// <summary>
        /// A single string rather than a list, so only one armor value is stored. Null and empty
        /// strings pass through unchanged.
        /// </summary>
        class equippedArmor_Property : Property<BeastBreaker.Save.BBSaveAvatar, string>
        {
            public override string Name { get { return "equippedArmor"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveAvatar container)
            {
                return container.equippedArmor;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveAvatar container, string value)
            {
                container.equippedArmor = value;
            }
        }

        /// <summary>
        /// equippedSnails and the three lists after it store plain strings, which is why the
        /// registration before each of them is the List&lt;string&gt; one.
        /// </summary>
        class equippedSnails_Property : Property<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<string>>
        {
            public override string Name { get { return "equippedSnails"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<string> GetValue(ref BeastBreaker.Save.BBSaveAvatar container)
            {
                return container.equippedSnails;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveAvatar container, System.Collections.Generic.List<string> value)
            {
                container.equippedSnails = value;
            }
        }

        /// <summary>
        /// Has the same live-reference behaviour as the other string lists: changes made to the
        /// returned list change the save data.
        /// </summary>
        class upgradedEquipment_Property : Property<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<string>>
        {
            public override string Name { get { return "upgradedEquipment"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<string> GetValue(ref BeastBreaker.Save.BBSaveAvatar container)
            {
                return container.upgradedEquipment;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveAvatar container, System.Collections.Generic.List<string> value)
            {
                container.upgradedEquipment = value;
            }
        }

        /// <summary>
        /// Handled identically to upgradedEquipment, differing only in the field it touches and its
        /// key.
        /// </summary>
        class rewardedEquipment_Property : Property<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<string>>
        {
            public override string Name { get { return "rewardedEquipment"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<string> GetValue(ref BeastBreaker.Save.BBSaveAvatar container)
            {
                return container.rewardedEquipment;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveAvatar container, System.Collections.Generic.List<string> value)
            {
                container.rewardedEquipment = value;
            }
        }

        class completedWeapons_Property : Property<BeastBreaker.Save.BBSaveAvatar, System.Collections.Generic.List<string>>
        {
            public override string Name { get { return "completedWeapons"; } }
            public override bool IsReadOnly { get { return false; } }
            /// <summary>
            /// completedWeapons is the last property added, so it is the last avatar field a
            /// visitor reaches.
            /// </summary>
            public override System.Collections.Generic.List<string> GetValue(ref BeastBreaker.Save.BBSaveAvatar container)
            {
                return container.completedWeapons;
            }
            /// <summary>
            /// Setting null here stores null, and a later GetValue then returns null to the
            /// visitor.
            /// </summary>
            public override void SetValue(ref BeastBreaker.Save.BBSaveAvatar container, System.Collections.Generic.List<string> value)
            {
                container.completedWeapons = value;
            }
        }
    }
}
