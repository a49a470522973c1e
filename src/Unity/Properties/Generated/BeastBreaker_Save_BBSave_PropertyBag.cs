/*
 * Exposes the root BBSave record as nine properties, one per section: game state, avatar, world,
 * progression, dialogue, inventory, materials, history and metadata. Each nested class reads or
 * writes one section field on the container passed by ref. The ValueType of each property is the
 * section's type. A walker can pass that type to PropertyBag.GetPropertyBag to reach the section's
 * own bag, which returns null until a bag for the type has been registered. Sections whose bags
 * appear alongside, such as BBSaveGameState and BBSaveProgression, are walked further this way.
 */
namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for the root of a saved game: one property per section, then the metadata it inherits from VoSave.
    /// </summary>
    class BeastBreaker_Save_BBSave_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSave>
    {
        public BeastBreaker_Save_BBSave_PropertyBag()
        {
            // The AddProperty order fixes the order GetProperties yields: state first, metadata
            // last.
            AddProperty(new state_Property());
            AddProperty(new avatar_Property());
            AddProperty(new world_Property());
            AddProperty(new progression_Property());
            AddProperty(new dialogue_Property());
            AddProperty(new inventory_Property());
            AddProperty(new materials_Property());
            AddProperty(new history_Property());
            // metadata is the only section typed from the Galnefen.SaveSystem namespace, and it is
            // added after all the BeastBreaker sections.
            AddProperty(new metadata_Property());
        }

        /// <summary>
        /// ValueType is BBSaveGameState, whose bag exposes scene and battleState.
        /// </summary>
        class state_Property : Property<BeastBreaker.Save.BBSave, BeastBreaker.Save.BBSaveGameState>
        {
            public override string Name { get { return "state"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveGameState GetValue(ref BeastBreaker.Save.BBSave container)
            {
                // Returns the section value held by the container. Its fields are reached through
                // the section's own bag, not through this one.
                return container.state;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSave container, BeastBreaker.Save.BBSaveGameState value)
            {
                // Replaces the whole section at once. Individual fields are changed through the
                // section's bag instead.
                container.state = value;
            }
        }

        class avatar_Property : Property<BeastBreaker.Save.BBSave, BeastBreaker.Save.BBSaveAvatar>
        {
            public override string Name { get { return "avatar"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveAvatar GetValue(ref BeastBreaker.Save.BBSave container)
            {
                return container.avatar;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSave container, BeastBreaker.Save.BBSaveAvatar value)
            {
                container.avatar = value;
            }
        }

        class world_Property : Property<BeastBreaker.Save.BBSave, BeastBreaker.Save.BBSaveWorld>
        {
            public override string Name { get { return "world"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveWorld GetValue(ref BeastBreaker.Save.BBSave container)
            {
                return container.world;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSave container, BeastBreaker.Save.BBSaveWorld value)
            {
                container.world = value;
            }
        }

        /// <summary>
        /// ValueType is BBSaveProgression. PropertyBag.GetPropertyBag(ValueType) returns its bag
        /// once that bag has been passed to PropertyBag.Register.
        /// </summary>
        class progression_Property : Property<BeastBreaker.Save.BBSave, BeastBreaker.Save.BBSaveProgression>
        {
            public override string Name { get { return "progression"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveProgression GetValue(ref BeastBreaker.Save.BBSave container)
            {
                return container.progression;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSave container, BeastBreaker.Save.BBSaveProgression value)
            {
                // The setter stores whatever it is given without checks, so a null value is stored
                // as is.
                container.progression = value;
            }
        }

        class dialogue_Property : Property<BeastBreaker.Save.BBSave, BeastBreaker.Save.BBSaveDialogue>
        {
            public override string Name { get { return "dialogue"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveDialogue GetValue(ref BeastBreaker.Save.BBSave container)
            {
                return container.dialogue;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSave container, BeastBreaker.Save.BBSaveDialogue value)
            {
                container.dialogue = value;
            }
        }

        /// <summary>
        /// Like the other sections, this is writable and one level deep. Its contents come from the
        /// bag registered for BBSaveInventory, if any.
        /// </summary>
        class inventory_Property : Property<BeastBreaker.Save.BBSave, BeastBreaker.Save.BBSaveInventory>
        {
            public override string Name { get { return "inventory"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveInventory GetValue(ref BeastBreaker.Save.BBSave container)
            {
                return container.inventory;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSave container, BeastBreaker.Save.BBSaveInventory value)
            {
                container.inventory = value;
            }
        }

        /// <summary>
        /// The section is read and written as a single value of type BBSaveMaterials.
        /// </summary>
        class materials_Property : Property<BeastBreaker.Save.BBSave, BeastBreaker.Save.BBSaveMaterials>
        {
            public override string Name { get { return "materials"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveMaterials GetValue(ref BeastBreaker.Save.BBSave container)
            {
                return container.materials;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSave container, BeastBreaker.Save.BBSaveMaterials value)
            {
                container.materials = value;
            }
        }

        /// <summary>
        /// The history section is handled the same way as the sections before it.
        /// </summary>
        class history_Property : Property<BeastBreaker.Save.BBSave, BeastBreaker.Save.BBSaveHistory>
        {
            public override string Name { get { return "history"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveHistory GetValue(ref BeastBreaker.Save.BBSave container)
            {
                return container.history;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSave container, BeastBreaker.Save.BBSaveHistory value)
            {
                container.history = value;
            }
        }

        /// <summary>
        /// ValueType is VoSaveMetadata, so a walker looks up the bag for that type, not a
        /// BeastBreaker type.
        /// </summary>
        class metadata_Property : Property<BeastBreaker.Save.BBSave, Galnefen.SaveSystem.VoSaveMetadata>
        {
            public override string Name { get { return "metadata"; } }
            public override bool IsReadOnly { get { return false; } }
            public override Galnefen.SaveSystem.VoSaveMetadata GetValue(ref BeastBreaker.Save.BBSave container)
            {
                return container.metadata;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSave container, Galnefen.SaveSystem.VoSaveMetadata value)
            {
                // Replaces the metadata value on the container. The bag does not require metadata
                // to be written last; that order applies only to GetProperties.
                container.metadata = value;
            }
        }
    }
}
