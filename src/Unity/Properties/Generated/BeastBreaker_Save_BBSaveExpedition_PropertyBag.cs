/*
 * Lets the property system read and write the eight fields of BBSaveExpedition by name: five
 * strings, two ints and one BBSaveBeast. They are added in the constructor in the order visitors
 * will see them. beast is the only nested container, so visiting an expedition descends into a
 * BBSaveBeast through whatever bag describes that type. No list bag is registered because none of
 * these fields is a collection. Every property is writable and none validates its input.
 */
namespace Unity.Properties.Generated
{
    class BeastBreaker_Save_BBSaveExpedition_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveExpedition>
    {
        public BeastBreaker_Save_BBSaveExpedition_PropertyBag()
        {
            // The order here sets the visitation order: quest and biome first, beast third, the
            // two ints next, and the text fields last.
            AddProperty(new quest_Property());
            AddProperty(new biome_Property());
            AddProperty(new beast_Property());
            AddProperty(new pinIndex_Property());
            AddProperty(new cluesFound_Property());
            AddProperty(new locationName_Property());
            AddProperty(new description_Property());
            AddProperty(new displayName_Property());
        }

        class quest_Property : Property<BeastBreaker.Save.BBSaveExpedition, string>
        {
            public override string Name { get { return "quest"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveExpedition container)
            {
                return container.quest;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveExpedition container, string value)
            {
                container.quest = value;
            }
        }

        class biome_Property : Property<BeastBreaker.Save.BBSaveExpedition, string>
        {
            public override string Name { get { return "biome"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveExpedition container)
            {
                return container.biome;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveExpedition container, string value)
            {
                container.biome = value;
            }
        }

        /// <summary>
        /// GetValue returns the field itself. If BBSaveBeast is a class, the caller and the
        /// expedition share one instance. If it is a struct, the caller gets a copy and must call
        /// SetValue to store any changes.
        /// </summary>
        class beast_Property : Property<BeastBreaker.Save.BBSaveExpedition, BeastBreaker.Save.BBSaveBeast>
        {
            public override string Name { get { return "beast"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveBeast GetValue(ref BeastBreaker.Save.BBSaveExpedition container)
            {
                return container.beast;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveExpedition container, BeastBreaker.Save.BBSaveBeast value)
            {
                container.beast = value;
            }
        }

        /// <summary>
        /// pinIndex is an int passed through unchanged, and it is not checked against any bounds.
        /// </summary>
        class pinIndex_Property : Property<BeastBreaker.Save.BBSaveExpedition, int>
        {
            public override string Name { get { return "pinIndex"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveExpedition container)
            {
                return container.pinIndex;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveExpedition container, int value)
            {
                container.pinIndex = value;
            }
        }

        /// <summary>
        /// cluesFound accepts any int, including negative values, because nothing in this bag
        /// enforces a range.
        /// </summary>
        class cluesFound_Property : Property<BeastBreaker.Save.BBSaveExpedition, int>
        {
            public override string Name { get { return "cluesFound"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveExpedition container)
            {
                return container.cluesFound;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveExpedition container, int value)
            {
                container.cluesFound = value;
            }
        }

        /// <summary>
        /// locationName, description and displayName are plain strings handled identically, and a
        /// null value is stored and returned as null.
        /// </summary>
        class locationName_Property : Property<BeastBreaker.Save.BBSaveExpedition, string>
        {
            public override string Name { get { return "locationName"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveExpedition container)
            {
                return container.locationName;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveExpedition container, string value)
            {
                container.locationName = value;
            }
        }

        class description_Property : Property<BeastBreaker.Save.BBSaveExpedition, string>
        {
            public override string Name { get { return "description"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveExpedition container)
            {
                return container.description;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveExpedition container, string value)
            {
                container.description = value;
            }
        }

        class displayName_Property : Property<BeastBreaker.Save.BBSaveExpedition, string>
        {
            public override string Name { get { return "displayName"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveExpedition container)
            {
                return container.displayName;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveExpedition container, string value)
            {
                // Assigns through the ref container, so for a struct BBSaveExpedition the write
                // reaches the caller's instance, such as a list element reached through the world
                // bag.
                container.displayName = value;
            }
        }
    }
}
