/*
 * Exposes a BBSaveStoryProgression as a string id and an int phase, each reading or writing one
 * field of the container passed by ref. The constructor adds id first and phase second, and that
 * is the order in which GetProperties yields them. GetProperty finds either one by exact,
 * case-sensitive name.
 */
namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for the phase reached in one story.
    /// </summary>
    class BeastBreaker_Save_BBSaveStoryProgression_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveStoryProgression>
    {
        public BeastBreaker_Save_BBSaveStoryProgression_PropertyBag()
        {
            AddProperty(new id_Property());
            AddProperty(new phase_Property());
        }

        /// <summary>
        /// ValueType is typeof(string), so a walker treats this as a plain value, not a nested
        /// container or list.
        /// </summary>
        class id_Property : Property<BeastBreaker.Save.BBSaveStoryProgression, string>
        {
            public override string Name { get { return "id"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveStoryProgression container)
            {
                return container.id;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveStoryProgression container, string value)
            {
                // Stores the given reference as is, including null or an empty string.
                container.id = value;
            }
        }

        /// <summary>
        /// The phase is a raw int, with no bounds checked on read or write.
        /// </summary>
        class phase_Property : Property<BeastBreaker.Save.BBSaveStoryProgression, int>
        {
            public override string Name { get { return "phase"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveStoryProgression container)
            {
                return container.phase;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveStoryProgression container, int value)
            {
                // On the untyped path, the value is unboxed to int before this setter is reached.
                container.phase = value;
            }
        }
    }
}
