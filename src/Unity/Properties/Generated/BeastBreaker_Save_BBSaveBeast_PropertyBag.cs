namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for a saved beast: species, modifiers, level, stats and conditions.
    /// </summary>
    class BeastBreaker_Save_BBSaveBeast_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveBeast>
    {
        public BeastBreaker_Save_BBSaveBeast_PropertyBag()
        {
            AddProperty(new species_Property());
            AddProperty(new strengthModifier_Property());
            AddProperty(new weaknessModifier_Property());
            AddProperty(new level_Property());
            AddProperty(new strength_Property());
            AddProperty(new defense_Property());
            AddProperty(new aggro_Property());
            AddProperty(new strengthCondition_Property());
            AddProperty(new weaknessCondition_Property());
        }

        class species_Property : Property<BeastBreaker.Save.BBSaveBeast, string>
        {
            public override string Name { get { return "species"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveBeast container)
            {
                return container.species;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBeast container, string value)
            {
                container.species = value;
            }
        }

        class strengthModifier_Property : Property<BeastBreaker.Save.BBSaveBeast, BeastBreaker.Data.BeastModifier.Type>
        {
            public override string Name { get { return "strengthModifier"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Data.BeastModifier.Type GetValue(ref BeastBreaker.Save.BBSaveBeast container)
            {
                return container.strengthModifier;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBeast container, BeastBreaker.Data.BeastModifier.Type value)
            {
                container.strengthModifier = value;
            }
        }

        class weaknessModifier_Property : Property<BeastBreaker.Save.BBSaveBeast, BeastBreaker.Data.BeastModifier.Type>
        {
            public override string Name { get { return "weaknessModifier"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Data.BeastModifier.Type GetValue(ref BeastBreaker.Save.BBSaveBeast container)
            {
                return container.weaknessModifier;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBeast container, BeastBreaker.Data.BeastModifier.Type value)
            {
                container.weaknessModifier = value;
            }
        }

        class level_Property : Property<BeastBreaker.Save.BBSaveBeast, int>
        {
            public override string Name { get { return "level"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveBeast container)
            {
                return container.level;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBeast container, int value)
            {
                container.level = value;
            }
        }

        class strength_Property : Property<BeastBreaker.Save.BBSaveBeast, int>
        {
            public override string Name { get { return "strength"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveBeast container)
            {
                return container.strength;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBeast container, int value)
            {
                container.strength = value;
            }
        }

        class defense_Property : Property<BeastBreaker.Save.BBSaveBeast, int>
        {
            public override string Name { get { return "defense"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveBeast container)
            {
                return container.defense;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBeast container, int value)
            {
                container.defense = value;
            }
        }

        class aggro_Property : Property<BeastBreaker.Save.BBSaveBeast, int>
        {
            public override string Name { get { return "aggro"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveBeast container)
            {
                return container.aggro;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBeast container, int value)
            {
                container.aggro = value;
            }
        }

        class strengthCondition_Property : Property<BeastBreaker.Save.BBSaveBeast, BeastBreaker.Data.BeastConditionType>
        {
            public override string Name { get { return "strengthCondition"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Data.BeastConditionType GetValue(ref BeastBreaker.Save.BBSaveBeast container)
            {
                return container.strengthCondition;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBeast container, BeastBreaker.Data.BeastConditionType value)
            {
                container.strengthCondition = value;
            }
        }

        class weaknessCondition_Property : Property<BeastBreaker.Save.BBSaveBeast, BeastBreaker.Data.BeastConditionType>
        {
            public override string Name { get { return "weaknessCondition"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Data.BeastConditionType GetValue(ref BeastBreaker.Save.BBSaveBeast container)
            {
                return container.weaknessCondition;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBeast container, BeastBreaker.Data.BeastConditionType value)
            {
                container.weaknessCondition = value;
            }
        }
    }
}
