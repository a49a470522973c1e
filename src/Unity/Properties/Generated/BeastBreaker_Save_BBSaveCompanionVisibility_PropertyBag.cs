namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for one companion's saved visibility.
    /// </summary>
    class BeastBreaker_Save_BBSaveCompanionVisibility_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveCompanionVisibility>
    {
        public BeastBreaker_Save_BBSaveCompanionVisibility_PropertyBag()
        {
            AddProperty(new companion_Property());
            AddProperty(new isVisible_Property());
        }

        class companion_Property : Property<BeastBreaker.Save.BBSaveCompanionVisibility, string>
        {
            public override string Name { get { return "companion"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveCompanionVisibility container)
            {
                return container.companion;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveCompanionVisibility container, string value)
            {
                container.companion = value;
            }
        }

        class isVisible_Property : Property<BeastBreaker.Save.BBSaveCompanionVisibility, bool>
        {
            public override string Name { get { return "isVisible"; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool GetValue(ref BeastBreaker.Save.BBSaveCompanionVisibility container)
            {
                return container.isVisible;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveCompanionVisibility container, bool value)
            {
                container.isVisible = value;
            }
        }
    }
}
