/*
 * Describes BBSaveWorld to the property system through two fields of type BBSaveExpedition: a
 * single selectedExpedition and an expeditions list. Visiting a world therefore descends into each
 * expedition through the expedition bag. The list bag is registered before the list property is
 * added, the same pattern the avatar bag uses for its lists.
 */
namespace Unity.Properties.Generated
{
    class BeastBreaker_Save_BBSaveWorld_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveWorld>
    {
        public BeastBreaker_Save_BBSaveWorld_PropertyBag()
        {
            AddProperty(new selectedExpedition_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveWorld, System.Collections.Generic.List<BeastBreaker.Save.BBSaveExpedition>, BeastBreaker.Save.BBSaveExpedition>();
            AddProperty(new expeditions_Property());
        }

        /// <summary>
        /// selectedExpedition is a field separate from the list. Setting it does not add it to
        /// expeditions or check that it appears there.
        /// </summary>
        class selectedExpedition_Property : Property<BeastBreaker.Save.BBSaveWorld, BeastBreaker.Save.BBSaveExpedition>
        {
            public override string Name { get { return "selectedExpedition"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveExpedition GetValue(ref BeastBreaker.Save.BBSaveWorld container)
            {
                return container.selectedExpedition;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveWorld container, BeastBreaker.Save.BBSaveExpedition value)
            {
                container.selectedExpedition = value;
            }
        }

        class expeditions_Property : Property<BeastBreaker.Save.BBSaveWorld, System.Collections.Generic.List<BeastBreaker.Save.BBSaveExpedition>>
        {
            public override string Name { get { return "expeditions"; } }
            public override bool IsReadOnly { get { return false; } }
            /// <summary>
            /// Returns the live list, so visitors walk each expedition in list order, and edits to
            /// the list affect the world directly.
            /// </summary>
            public override System.Collections.Generic.List<BeastBreaker.Save.BBSaveExpedition> GetValue(ref BeastBreaker.Save.BBSaveWorld container)
            {
                return container.expeditions;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveWorld container, System.Collections.Generic.List<BeastBreaker.Save.BBSaveExpedition> value)
            {
                container.expeditions = value;
            }
        }
    }
}
