/*
 * Declares Unity.Properties property bags that let visitors read and write the fields of several
 * save-data types by name, plus a startup hook that registers bags. Each bag's constructor adds
 * one accessor object per field in a fixed order, and it calls RegisterList before each list-typed
 * field so visitors can step into that list's elements. Accessors are nested classes whose
 * GetValue and SetValue take the container by ref and touch exactly one field. Initialize runs
 * after assemblies load and constructs 26 bags, so the list registrations inside those
 * constructors also happen at that point.
 */
using Unity.Properties;

namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for BBSaveDialogueEvent with two members, type as an int and id as a string;
    /// nested accessor class names are private to each bag, so the type_Property in the
    /// BBSaveSparks bag below is a separate class with a string value.
    /// </summary>
    class BeastBreaker_Save_BBSaveDialogueEvent_PropertyBag : ContainerPropertyBag<global::BeastBreaker.Save.BBSaveDialogueEvent>
    {
        /// <summary>
        /// AddProperty order sets the order in which visitors meet the members, so type is visited
        /// before id; reordering these calls changes visit order but not which fields are
        /// reachable.
        /// </summary>
        public BeastBreaker_Save_BBSaveDialogueEvent_PropertyBag()
        {
            AddProperty(new type_Property());
            AddProperty(new id_Property());
        }

        /// <summary>
        /// Accessor for the int field type; the generic arguments fix the container and value
        /// types, so visitors see this member as an int.
        /// </summary>
        class type_Property : Property<global::BeastBreaker.Save.BBSaveDialogueEvent, int>
        {
            /// <summary>
            /// Name is the key visitors report for this member and must stay equal to the field it
            /// reads, so renaming the field means changing both this string and the accessor body.
            /// </summary>
            public override string Name => "type";
            /// <summary>
            /// Returning false tells visitors that SetValue may be called, which lets a visitor
            /// that writes values, not only one that reads them, update this field.
            /// </summary>
            public override bool IsReadOnly => false;

            /// <summary>
            /// The container arrives by ref, so if BBSaveDialogueEvent is a struct the getter reads
            /// the caller's instance rather than a copy.
            /// </summary>
            public override int GetValue(ref global::BeastBreaker.Save.BBSaveDialogueEvent container)
            {
                return container.type;
            }

            /// <summary>
            /// Writing through the ref parameter updates the caller's container in place, which
            /// keeps the change even for a value-type container; no range check is applied to the
            /// int.
            /// </summary>
            public override void SetValue(ref global::BeastBreaker.Save.BBSaveDialogueEvent container, int value)
            {
                container.type = value;
            }
        }

        /// <summary>
        /// Accessor for the string field id; SetValue stores whatever string it is given, null
        /// included, since nothing here checks it.
        /// </summary>
        class id_Property : Property<global::BeastBreaker.Save.BBSaveDialogueEvent, string>
        {
            public override string Name => "id";
            public override bool IsReadOnly => false;

            public override string GetValue(ref global::BeastBreaker.Save.BBSaveDialogueEvent container)
            {
                return container.id;
            }

            public override void SetValue(ref global::BeastBreaker.Save.BBSaveDialogueEvent container, string value)
            {
                container.id = value;
            }
        }

    }
}

namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for BBSaveInventory, whose three members weapons, armor and snails are each a
    /// List&lt;string&gt;.
    /// </summary>
    class BeastBreaker_Save_BBSaveInventory_PropertyBag : ContainerPropertyBag<global::BeastBreaker.Save.BBSaveInventory>
    {
        public BeastBreaker_Save_BBSaveInventory_PropertyBag()
        {
            // RegisterList gives Unity.Properties a bag for a List<string> inside this container,
            // which visitors need in order to walk the list's elements; the call is repeated
            // before each list field with identical type arguments all three times.
            PropertyBag.RegisterList<global::BeastBreaker.Save.BBSaveInventory, System.Collections.Generic.List<string>, string>();
            AddProperty(new weapons_Property());
            PropertyBag.RegisterList<global::BeastBreaker.Save.BBSaveInventory, System.Collections.Generic.List<string>, string>();
            AddProperty(new armor_Property());
            PropertyBag.RegisterList<global::BeastBreaker.Save.BBSaveInventory, System.Collections.Generic.List<string>, string>();
            AddProperty(new snails_Property());
        }

        /// <summary>
        /// GetValue hands back the container's List reference itself, not a copy, so a visitor that
        /// adds or removes elements changes the inventory directly.
        /// </summary>
        class weapons_Property : Property<global::BeastBreaker.Save.BBSaveInventory, System.Collections.Generic.List<string>>
        {
            public override string Name => "weapons";
            public override bool IsReadOnly => false;

            public override System.Collections.Generic.List<string> GetValue(ref global::BeastBreaker.Save.BBSaveInventory container)
            {
                return container.weapons;
            }

            public override void SetValue(ref global::BeastBreaker.Save.BBSaveInventory container, System.Collections.Generic.List<string> value)
            {
                // SetValue replaces the whole list reference with no null check, so after a null
                // is assigned, readers of weapons see null rather than an empty list.
                container.weapons = value;
            }
        }

        /// <summary>
        /// armor follows the same pattern as weapons: the list reference is returned and replaced
        /// as is, under the key armor.
        /// </summary>
        class armor_Property : Property<global::BeastBreaker.Save.BBSaveInventory, System.Collections.Generic.List<string>>
        {
            public override string Name => "armor";
            public override bool IsReadOnly => false;

            public override System.Collections.Generic.List<string> GetValue(ref global::BeastBreaker.Save.BBSaveInventory container)
            {
                return container.armor;
            }

            public override void SetValue(ref global::BeastBreaker.Save.BBSaveInventory container, System.Collections.Generic.List<string> value)
            {
                container.armor = value;
            }
        }

        /// <summary>
        /// snails is the third List&lt;string&gt; member; its key string matches the field name, as
        /// with the other two.
        /// </summary>
        class snails_Property : Property<global::BeastBreaker.Save.BBSaveInventory, System.Collections.Generic.List<string>>
        {
            public override string Name => "snails";
            public override bool IsReadOnly => false;

            public override System.Collections.Generic.List<string> GetValue(ref global::BeastBreaker.Save.BBSaveInventory container)
            {
                return container.snails;
            }

            public override void SetValue(ref global::BeastBreaker.Save.BBSaveInventory container, System.Collections.Generic.List<string> value)
            {
                container.snails = value;
            }
        }

    }
}

namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for BBSaveMaterials: an int dust count, a list of BBSaveSparks records, and a
    /// List&lt;string&gt; named discoveredSparks.
    /// </summary>
    class BeastBreaker_Save_BBSaveMaterials_PropertyBag : ContainerPropertyBag<global::BeastBreaker.Save.BBSaveMaterials>
    {
        public BeastBreaker_Save_BBSaveMaterials_PropertyBag()
        {
            // dust is a plain int, so no list registration precedes it; only the two list fields
            // that follow get a RegisterList call.
            AddProperty(new dust_Property());
            // This registration uses BBSaveSparks as the element type, so a visitor walking sparks
            // continues into each element through the BBSaveSparks bag, which Initialize registers
            // separately.
            PropertyBag.RegisterList<global::BeastBreaker.Save.BBSaveMaterials, System.Collections.Generic.List<global::BeastBreaker.Save.BBSaveSparks>, global::BeastBreaker.Save.BBSaveSparks>();
            AddProperty(new sparks_Property());
            PropertyBag.RegisterList<global::BeastBreaker.Save.BBSaveMaterials, System.Collections.Generic.List<string>, string>();
            AddProperty(new discoveredSparks_Property());
        }

        class dust_Property : Property<global::BeastBreaker.Save.BBSaveMaterials, int>
        {
            public override string Name => "dust";
            public override bool IsReadOnly => false;

            public override int GetValue(ref global::BeastBreaker.Save.BBSaveMaterials container)
            {
                return container.dust;
            }

            public override void SetValue(ref global::BeastBreaker.Save.BBSaveMaterials container, int value)
            {
                container.dust = value;
            }
        }

        /// <summary>
        /// sparks holds BBSaveSparks records, each of which has its own int field also called
        /// sparks; a member path such as sparks[0].sparks therefore reads the count inside the
        /// first record, not this list.
        /// </summary>
        class sparks_Property : Property<global::BeastBreaker.Save.BBSaveMaterials, System.Collections.Generic.List<global::BeastBreaker.Save.BBSaveSparks>>
        {
            public override string Name => "sparks";
            public override bool IsReadOnly => false;

            public override System.Collections.Generic.List<global::BeastBreaker.Save.BBSaveSparks> GetValue(ref global::BeastBreaker.Save.BBSaveMaterials container)
            {
                return container.sparks;
            }

            public override void SetValue(ref global::BeastBreaker.Save.BBSaveMaterials container, System.Collections.Generic.List<global::BeastBreaker.Save.BBSaveSparks> value)
            {
                container.sparks = value;
            }
        }

        /// <summary>
        /// discoveredSparks is a list of strings, unlike sparks, so it uses the same
        /// List&lt;string&gt; registration form as the inventory bag.
        /// </summary>
        class discoveredSparks_Property : Property<global::BeastBreaker.Save.BBSaveMaterials, System.Collections.Generic.List<string>>
        {
            public override string Name => "discoveredSparks";
            public override bool IsReadOnly => false;

            public override System.Collections.Generic.List<string> GetValue(ref global::BeastBreaker.Save.BBSaveMaterials container)
            {
                return container.discoveredSparks;
            }

            public override void SetValue(ref global::BeastBreaker.Save.BBSaveMaterials container, System.Collections.Generic.List<string> value)
            {
                container.discoveredSparks = value;
            }
        }

    }
}

namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for one BBSaveSparks record: a string type and two int counts, sparks and
    /// motes, added in that order.
    /// </summary>
    class BeastBreaker_Save_BBSaveSparks_PropertyBag : ContainerPropertyBag<global::BeastBreaker.Save.BBSaveSparks>
    {
        public BeastBreaker_Save_BBSaveSparks_PropertyBag()
        {
            AddProperty(new type_Property());
            AddProperty(new sparks_Property());
            AddProperty(new motes_Property());
        }

        /// <summary>
        /// Here type is a string, whereas BBSaveDialogueEvent.type is an int; the two accessors
        /// share a class name only within their own bags.
        /// </summary>
        class type_Property : Property<global::BeastBreaker.Save.BBSaveSparks, string>
        {
            public override string Name => "type";
            public override bool IsReadOnly => false;

            public override string GetValue(ref global::BeastBreaker.Save.BBSaveSparks container)
            {
                return container.type;
            }

            public override void SetValue(ref global::BeastBreaker.Save.BBSaveSparks container, string value)
            {
                container.type = value;
            }
        }

        /// <summary>
        /// Accessor for the record's int sparks count; from a BBSaveMaterials container it is
        /// reached by going through the sparks list first.
        /// </summary>
        class sparks_Property : Property<global::BeastBreaker.Save.BBSaveSparks, int>
        {
            public override string Name => "sparks";
            public override bool IsReadOnly => false;

            public override int GetValue(ref global::BeastBreaker.Save.BBSaveSparks container)
            {
                return container.sparks;
            }

            public override void SetValue(ref global::BeastBreaker.Save.BBSaveSparks container, int value)
            {
                container.sparks = value;
            }
        }

        /// <summary>
        /// motes is the last member added, so visitors meet it after type and sparks; the int is
        /// stored without any bounds check.
        /// </summary>
        class motes_Property : Property<global::BeastBreaker.Save.BBSaveSparks, int>
        {
            public override string Name => "motes";
            public override bool IsReadOnly => false;

            public override int GetValue(ref global::BeastBreaker.Save.BBSaveSparks container)
            {
                return container.motes;
            }

            public override void SetValue(ref global::BeastBreaker.Save.BBSaveSparks container, int value)
            {
                container.motes = value;
            }
        }

    }
}

namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for BBSaveHistory, which exposes a single List&lt;string&gt; member; as in the
    /// other bags, its RegisterList call comes before the AddProperty.
    /// </summary>
    class BeastBreaker_Save_BBSaveHistory_PropertyBag : ContainerPropertyBag<global::BeastBreaker.Save.BBSaveHistory>
    {
        public BeastBreaker_Save_BBSaveHistory_PropertyBag()
        {
            PropertyBag.RegisterList<global::BeastBreaker.Save.BBSaveHistory, System.Collections.Generic.List<string>, string>();
            AddProperty(new fixes_Property());
        }

        /// <summary>
        /// The getter returns the live list and the setter swaps in a new reference, with the same
        /// rule that the key must match the field.
        /// </summary>
        class fixes_Property : Property<global::BeastBreaker.Save.BBSaveHistory, System.Collections.Generic.List<string>>
        {
            public override string Name => "fixes";
            public override bool IsReadOnly => false;

            public override System.Collections.Generic.List<string> GetValue(ref global::BeastBreaker.Save.BBSaveHistory container)
            {
                return container.fixes;
            }

            public override void SetValue(ref global::BeastBreaker.Save.BBSaveHistory container, System.Collections.Generic.List<string> value)
            {
                container.fixes = value;
            }
        }

    }
}

namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for VoSaveMetadata, exposing 16 members: version fields, identifiers, a save
    /// counter, two timestamp forms, display names and a snapshot string.
    /// </summary>
    class Galnefen_SaveSystem_VoSaveMetadata_PropertyBag : ContainerPropertyBag<global::Galnefen.SaveSystem.VoSaveMetadata>
    {
        /// <summary>
        /// The three version values come in pairs of a single value and a list of the same element
        /// type (int with List&lt;int&gt;, then string with List&lt;string&gt; twice), and only the
        /// list half of each pair gets a RegisterList call.
        /// </summary>
        public Galnefen_SaveSystem_VoSaveMetadata_PropertyBag()
        {
            AddProperty(new saveSystemVersion_Property());
            PropertyBag.RegisterList<global::Galnefen.SaveSystem.VoSaveMetadata, System.Collections.Generic.List<int>, int>();
            AddProperty(new saveSystemVersions_Property());
            AddProperty(new buildVersion_Property());
            PropertyBag.RegisterList<global::Galnefen.SaveSystem.VoSaveMetadata, System.Collections.Generic.List<string>, string>();
            AddProperty(new buildVersions_Property());
            AddProperty(new appVersion_Property());
            PropertyBag.RegisterList<global::Galnefen.SaveSystem.VoSaveMetadata, System.Collections.Generic.List<string>, string>();
            AddProperty(new appVersions_Property());
            AddProperty(new game_Property());
            AddProperty(new saveId_Property());
            AddProperty(new lineageId_Property());
            AddProperty(new overwriteId_Property());
            AddProperty(new saveCount_Property());
            AddProperty(new datetime_Property());
            AddProperty(new numericDatetime_Property());
            AddProperty(new name_Property());
            AddProperty(new nameLocalizationKey_Property());
            AddProperty(new snapshot_Property());
        }

        /// <summary>
        /// saveSystemVersion is the single int half of the first pair; saveSystemVersions beside it
        /// holds a List&lt;int&gt;.
        /// </summary>
        class saveSystemVersion_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, int>
        {
            public override string Name => "saveSystemVersion";
            public override bool IsReadOnly => false;

            public override int GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.saveSystemVersion;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, int value)
            {
                container.saveSystemVersion = value;
            }
        }

        /// <summary>
        /// The List&lt;int&gt; is returned by reference, so a visitor appending to it changes the
        /// metadata's own list.
        /// </summary>
        class saveSystemVersions_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, System.Collections.Generic.List<int>>
        {
            public override string Name => "saveSystemVersions";
            public override bool IsReadOnly => false;

            public override System.Collections.Generic.List<int> GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.saveSystemVersions;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, System.Collections.Generic.List<int> value)
            {
                container.saveSystemVersions = value;
            }
        }

        /// <summary>
        /// buildVersion and buildVersions form the second pair, a string and a List&lt;string&gt;,
        /// and each is read and written straight through to its own field.
        /// </summary>
        class buildVersion_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, string>
        {
            public override string Name => "buildVersion";
            public override bool IsReadOnly => false;

            public override string GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.buildVersion;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, string value)
            {
                container.buildVersion = value;
            }
        }

        class buildVersions_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, System.Collections.Generic.List<string>>
        {
            public override string Name => "buildVersions";
            public override bool IsReadOnly => false;

            public override System.Collections.Generic.List<string> GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.buildVersions;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, System.Collections.Generic.List<string> value)
            {
                container.buildVersions = value;
            }
        }

        /// <summary>
        /// appVersion and appVersions repeat the same single-plus-list pattern for a third string
        /// value.
        /// </summary>
        class appVersion_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, string>
        {
            public override string Name => "appVersion";
            public override bool IsReadOnly => false;

            public override string GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.appVersion;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, string value)
            {
                container.appVersion = value;
            }
        }

        class appVersions_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, System.Collections.Generic.List<string>>
        {
            public override string Name => "appVersions";
            public override bool IsReadOnly => false;

            public override System.Collections.Generic.List<string> GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.appVersions;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, System.Collections.Generic.List<string> value)
            {
                container.appVersions = value;
            }
        }

        /// <summary>
        /// game holds a VoGame value; it is not a list, so no RegisterList precedes it, and the
        /// accessor passes the value through unchanged.
        /// </summary>
        class game_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, global::Galnefen.VoGame>
        {
            public override string Name => "game";
            public override bool IsReadOnly => false;

            public override global::Galnefen.VoGame GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.game;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, global::Galnefen.VoGame value)
            {
                container.game = value;
            }
        }

        /// <summary>
        /// saveId, lineageId and overwriteId are three separate string fields with their own
        /// accessors; nothing here links them or checks them against each other.
        /// </summary>
        class saveId_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, string>
        {
            public override string Name => "saveId";
            public override bool IsReadOnly => false;

            public override string GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.saveId;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, string value)
            {
                container.saveId = value;
            }
        }

        class lineageId_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, string>
        {
            public override string Name => "lineageId";
            public override bool IsReadOnly => false;

            public override string GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.lineageId;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, string value)
            {
                container.lineageId = value;
            }
        }

        class overwriteId_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, string>
        {
            public override string Name => "overwriteId";
            public override bool IsReadOnly => false;

            public override string GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.overwriteId;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, string value)
            {
                container.overwriteId = value;
            }
        }

        /// <summary>
        /// saveCount is a plain int; the accessor neither increments nor checks it and only copies
        /// the value in and out.
        /// </summary>
        class saveCount_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, int>
        {
            public override string Name => "saveCount";
            public override bool IsReadOnly => false;

            public override int GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.saveCount;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, int value)
            {
                container.saveCount = value;
            }
        }

        /// <summary>
        /// datetime stores a timestamp as a string and numericDatetime below stores one as a long;
        /// they are separate fields, and setting one does not update the other.
        /// </summary>
        class datetime_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, string>
        {
            public override string Name => "datetime";
            public override bool IsReadOnly => false;

            public override string GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.datetime;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, string value)
            {
                container.datetime = value;
            }
        }

        /// <summary>
        /// The long type is carried through GetValue and SetValue unchanged, so values beyond the
        /// int range are preserved.
        /// </summary>
        class numericDatetime_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, long>
        {
            public override string Name => "numericDatetime";
            public override bool IsReadOnly => false;

            public override long GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.numericDatetime;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, long value)
            {
                container.numericDatetime = value;
            }
        }

        /// <summary>
        /// name and nameLocalizationKey are two independent strings; the bag exposes both without
        /// choosing between them.
        /// </summary>
        class name_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, string>
        {
            public override string Name => "name";
            public override bool IsReadOnly => false;

            public override string GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.name;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, string value)
            {
                container.name = value;
            }
        }

        class nameLocalizationKey_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, string>
        {
            public override string Name => "nameLocalizationKey";
            public override bool IsReadOnly => false;

            public override string GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.nameLocalizationKey;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, string value)
            {
                container.nameLocalizationKey = value;
            }
        }

        /// <summary>
        /// snapshot is the last of the 16 members added, so visitors reach it after every other
        /// metadata field.
        /// </summary>
        class snapshot_Property : Property<global::Galnefen.SaveSystem.VoSaveMetadata, string>
        {
            public override string Name => "snapshot";
            public override bool IsReadOnly => false;

            public override string GetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container)
            {
                return container.snapshot;
            }

            public override void SetValue(ref global::Galnefen.SaveSystem.VoSaveMetadata container, string value)
            {
                container.snapshot = value;
            }
        }

    }
}

namespace Unity.Properties.Generated
{
    /// <summary>
    /// Holds the startup hook that registers the bags listed in Initialize; AfterAssembliesLoaded
    /// makes Unity call it once assemblies are loaded and before the first scene loads, and
    /// Preserve keeps code stripping from removing a method that Unity reaches only through the
    /// attribute.
    /// </summary>
    class PropertyBagRegistry
    {
        /// <summary>
        /// Register all generated property bags for this assembly.
        /// </summary>
        [UnityEngine.RuntimeInitializeOnLoadMethodAttribute(UnityEngine.RuntimeInitializeLoadType.AfterAssembliesLoaded), UnityEngine.Scripting.PreserveAttribute]
        public static void Initialize()
        {
            // Each of the 26 Register calls constructs a new bag, so the AddProperty and
            // RegisterList calls in the constructors all run here at startup.
            PropertyBag.Register(new BeastBreaker_BBSettings_PropertyBag());
            PropertyBag.Register(new BeastBreaker_BBGameSettings_PropertyBag());
            PropertyBag.Register(new System_Action_PropertyBag());
            PropertyBag.Register(new Galnefen_BaseGraphicsSettings_PropertyBag());
            PropertyBag.Register(new Galnefen_BaseAudioSettings_PropertyBag());
            // Each Register call stores a bag under its own container type, so BBSave and each of
            // its save sub-types below get one bag apiece.
            PropertyBag.Register(new BeastBreaker_Save_BBSave_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveGameState_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveBattleState_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveBeast_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveScoringStat_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveAvatar_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveEquippedWeapon_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveWorld_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveExpedition_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveProgression_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveBiomeStatus_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveCompanionVisibility_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveCompanionUsability_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveDialogue_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveStoryProgression_PropertyBag());
            // The last six registrations cover the bags declared above; BBSaveSparks is registered
            // as its own container type, which is what lets visitors walk the elements of
            // BBSaveMaterials.sparks.
            PropertyBag.Register(new BeastBreaker_Save_BBSaveDialogueEvent_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveInventory_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveMaterials_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveSparks_PropertyBag());
            PropertyBag.Register(new BeastBreaker_Save_BBSaveHistory_PropertyBag());
            PropertyBag.Register(new Galnefen_SaveSystem_VoSaveMetadata_PropertyBag());
        }
    }
}
