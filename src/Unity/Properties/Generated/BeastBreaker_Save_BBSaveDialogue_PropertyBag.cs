namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for saved dialogue: story progression and the event lists kept apart by state.
    /// </summary>
    class BeastBreaker_Save_BBSaveDialogue_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveDialogue>
    {
        public BeastBreaker_Save_BBSaveDialogue_PropertyBag()
        {
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveDialogue, System.Collections.Generic.List<BeastBreaker.Save.BBSaveStoryProgression>, BeastBreaker.Save.BBSaveStoryProgression>();
            AddProperty(new storyProgression_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveDialogue, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent>, BeastBreaker.Save.BBSaveDialogueEvent>();
            AddProperty(new activeScriptEvents_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveDialogue, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent>, BeastBreaker.Save.BBSaveDialogueEvent>();
            AddProperty(new frozenScriptEvents_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveDialogue, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent>, BeastBreaker.Save.BBSaveDialogueEvent>();
            AddProperty(new completedEvents_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveDialogue, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent>, BeastBreaker.Save.BBSaveDialogueEvent>();
            AddProperty(new activatedGameStateEvents_Property());
        }

        class storyProgression_Property : Property<BeastBreaker.Save.BBSaveDialogue, System.Collections.Generic.List<BeastBreaker.Save.BBSaveStoryProgression>>
        {
            public override string Name { get { return "storyProgression"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<BeastBreaker.Save.BBSaveStoryProgression> GetValue(ref BeastBreaker.Save.BBSaveDialogue container)
            {
                return container.storyProgression;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveDialogue container, System.Collections.Generic.List<BeastBreaker.Save.BBSaveStoryProgression> value)
            {
                container.storyProgression = value;
            }
        }

        class activeScriptEvents_Property : Property<BeastBreaker.Save.BBSaveDialogue, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent>>
        {
            public override string Name { get { return "activeScriptEvents"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent> GetValue(ref BeastBreaker.Save.BBSaveDialogue container)
            {
                return container.activeScriptEvents;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveDialogue container, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent> value)
            {
                container.activeScriptEvents = value;
            }
        }

        class frozenScriptEvents_Property : Property<BeastBreaker.Save.BBSaveDialogue, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent>>
        {
            public override string Name { get { return "frozenScriptEvents"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent> GetValue(ref BeastBreaker.Save.BBSaveDialogue container)
            {
                return container.frozenScriptEvents;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveDialogue container, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent> value)
            {
                container.frozenScriptEvents = value;
            }
        }

        class completedEvents_Property : Property<BeastBreaker.Save.BBSaveDialogue, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent>>
        {
            public override string Name { get { return "completedEvents"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent> GetValue(ref BeastBreaker.Save.BBSaveDialogue container)
            {
                return container.completedEvents;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveDialogue container, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent> value)
            {
                container.completedEvents = value;
            }
        }

        class activatedGameStateEvents_Property : Property<BeastBreaker.Save.BBSaveDialogue, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent>>
        {
            public override string Name { get { return "activatedGameStateEvents"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent> GetValue(ref BeastBreaker.Save.BBSaveDialogue container)
            {
                return container.activatedGameStateEvents;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveDialogue container, System.Collections.Generic.List<BeastBreaker.Save.BBSaveDialogueEvent> value)
            {
                container.activatedGameStateEvents = value;
            }
        }
    }
}
