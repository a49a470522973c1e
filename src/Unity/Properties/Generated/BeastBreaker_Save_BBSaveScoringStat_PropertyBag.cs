/*
 * Exposes a BBSaveScoringStat as two int properties, id then amount, each reading or writing one
 * field of the container passed by ref. Both properties are writable and unregistered as lists,
 * since neither holds a list. A walker finds them through GetProperties in that order, or by exact
 * name through GetProperty.
 */
namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for one scoring stat, pairing a stat id with an amount.
    /// </summary>
    class BeastBreaker_Save_BBSaveScoringStat_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveScoringStat>
    {
        public BeastBreaker_Save_BBSaveScoringStat_PropertyBag()
        {
            // id is added before amount, so GetProperties yields it first.
            AddProperty(new id_Property());
            AddProperty(new amount_Property());
        }

        class id_Property : Property<BeastBreaker.Save.BBSaveScoringStat, int>
        {
            public override string Name { get { return "id"; } }
            public override bool IsReadOnly { get { return false; } }
            /// <summary>
            /// Returns the int field as stored. No lookup or range check happens here.
            /// </summary>
            public override int GetValue(ref BeastBreaker.Save.BBSaveScoringStat container)
            {
                return container.id;
            }
            /// <summary>
            /// Through the untyped IProperty path, the value must be a boxed int. Any other boxed
            /// type throws on unboxing.
            /// </summary>
            public override void SetValue(ref BeastBreaker.Save.BBSaveScoringStat container, int value)
            {
                container.id = value;
            }
        }

        class amount_Property : Property<BeastBreaker.Save.BBSaveScoringStat, int>
        {
            public override string Name { get { return "amount"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveScoringStat container)
            {
                return container.amount;
            }
            /// <summary>
            /// amount is stored unchanged, so a negative or zero amount passes through.
            /// </summary>
            public override void SetValue(ref BeastBreaker.Save.BBSaveScoringStat container, int value)
            {
                container.amount = value;
            }
        }
    }
}
