namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for one companion's saved usability.
    /// </summary>
    class BeastBreaker_Save_BBSaveCompanionUsability_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveCompanionUsability>
    {
        public BeastBreaker_Save_BBSaveCompanionUsability_PropertyBag()
        {
            AddProperty(new companion_Property());
            AddProperty(new isUsable_Property());
        }

        class companion_Property : Property<BeastBreaker.Save.BBSaveCompanionUsability, string>
        {
            public override string Name { get { return "companion"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveCompanionUsability container)
            {
                return container.companion;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveCompanionUsability container, string value)
            {
                container.companion = value;
            }
        }

        class isUsable_Property : Property<BeastBreaker.Save.BBSaveCompanionUsability, bool>
        {
            public override string Name { get { return "isUsable"; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool GetValue(ref BeastBreaker.Save.BBSaveCompanionUsability container)
            {
                return container.isUsable;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveCompanionUsability container, bool value)
            {
                container.isUsable = value;
            }
        }
    }
}
