namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for one unlocked biome and whether its boss is beaten.
    /// </summary>
    class BeastBreaker_Save_BBSaveBiomeStatus_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveBiomeStatus>
    {
        public BeastBreaker_Save_BBSaveBiomeStatus_PropertyBag()
        {
            AddProperty(new biome_Property());
            AddProperty(new hasBeatenBoss_Property());
        }

        class biome_Property : Property<BeastBreaker.Save.BBSaveBiomeStatus, string>
        {
            public override string Name { get { return "biome"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveBiomeStatus container)
            {
                return container.biome;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBiomeStatus container, string value)
            {
                container.biome = value;
            }
        }

        class hasBeatenBoss_Property : Property<BeastBreaker.Save.BBSaveBiomeStatus, bool>
        {
            public override string Name { get { return "hasBeatenBoss"; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool GetValue(ref BeastBreaker.Save.BBSaveBiomeStatus container)
            {
                return container.hasBeatenBoss;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBiomeStatus container, bool value)
            {
                container.hasBeatenBoss = value;
            }
        }
    }
}
