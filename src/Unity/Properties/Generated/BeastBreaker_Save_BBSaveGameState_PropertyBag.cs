/*
 * Exposes the two fields of a BBSaveGameState, scene and battleState, as named properties that a
 * serializer can walk without knowing the type. The constructor adds one nested property object
 * per field to the base bag's list. Each nested class reads or writes its field on the container
 * passed by ref. GetProperties yields the properties in the order they were added, and GetProperty
 * finds one by its exact Name.
 */
namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for the game state record: the scene and the battle in progress, if any.
    /// </summary>
    class BeastBreaker_Save_BBSaveGameState_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveGameState>
    {
        public BeastBreaker_Save_BBSaveGameState_PropertyBag()
        {
            // The order of these two calls is the order GetProperties returns, so a walker visits
            // scene before battleState.
            AddProperty(new scene_Property());
            AddProperty(new battleState_Property());
        }

        class scene_Property : Property<BeastBreaker.Save.BBSaveGameState, BeastBreaker.Data.SceneID>
        {
            public override string Name { get { return "scene"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Data.SceneID GetValue(ref BeastBreaker.Save.BBSaveGameState container)
            {
                return container.scene;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveGameState container, BeastBreaker.Data.SceneID value)
            {
                container.scene = value;
            }
        }

        /// <summary>
        /// ValueType for this property is BBSaveBattleState, the key a walker would pass to
        /// PropertyBag.GetPropertyBag to reach that record's own fields.
        /// </summary>
        class battleState_Property : Property<BeastBreaker.Save.BBSaveGameState, BeastBreaker.Save.BBSaveBattleState>
        {
            /// <summary>
            /// GetProperty matches names with ==, which is case-sensitive, so a lookup of
            /// "BattleState" finds nothing and returns null.
            /// </summary>
            public override string Name { get { return "battleState"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveBattleState GetValue(ref BeastBreaker.Save.BBSaveGameState container)
            {
                return container.battleState;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveGameState container, BeastBreaker.Save.BBSaveBattleState value)
            {
                container.battleState = value;
            }
        }
    }
}
