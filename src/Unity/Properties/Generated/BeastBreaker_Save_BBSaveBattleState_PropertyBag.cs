namespace Unity.Properties.Generated
{
    /// <summary>
    /// Property bag for the battle in progress: the beast, consumables, scoring stats and clue.
    /// </summary>
    class BeastBreaker_Save_BBSaveBattleState_PropertyBag : ContainerPropertyBag<BeastBreaker.Save.BBSaveBattleState>
    {
        public BeastBreaker_Save_BBSaveBattleState_PropertyBag()
        {
            AddProperty(new didPlayerStartFight_Property());
            AddProperty(new beast_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveBattleState, System.Collections.Generic.List<string>, string>();
            AddProperty(new consumables_Property());
            PropertyBag.RegisterList<BeastBreaker.Save.BBSaveBattleState, System.Collections.Generic.List<BeastBreaker.Save.BBSaveScoringStat>, BeastBreaker.Save.BBSaveScoringStat>();
            AddProperty(new stats_Property());
            AddProperty(new essence_Property());
            AddProperty(new clueIndex_Property());
            AddProperty(new didFindClue_Property());
            AddProperty(new clueQuest_Property());
        }

        class didPlayerStartFight_Property : Property<BeastBreaker.Save.BBSaveBattleState, bool>
        {
            public override string Name { get { return "didPlayerStartFight"; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool GetValue(ref BeastBreaker.Save.BBSaveBattleState container)
            {
                return container.didPlayerStartFight;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBattleState container, bool value)
            {
                container.didPlayerStartFight = value;
            }
        }

        class beast_Property : Property<BeastBreaker.Save.BBSaveBattleState, BeastBreaker.Save.BBSaveBeast>
        {
            public override string Name { get { return "beast"; } }
            public override bool IsReadOnly { get { return false; } }
            public override BeastBreaker.Save.BBSaveBeast GetValue(ref BeastBreaker.Save.BBSaveBattleState container)
            {
                return container.beast;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBattleState container, BeastBreaker.Save.BBSaveBeast value)
            {
                container.beast = value;
            }
        }

        class consumables_Property : Property<BeastBreaker.Save.BBSaveBattleState, System.Collections.Generic.List<string>>
        {
            public override string Name { get { return "consumables"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<string> GetValue(ref BeastBreaker.Save.BBSaveBattleState container)
            {
                return container.consumables;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBattleState container, System.Collections.Generic.List<string> value)
            {
                container.consumables = value;
            }
        }

        class stats_Property : Property<BeastBreaker.Save.BBSaveBattleState, System.Collections.Generic.List<BeastBreaker.Save.BBSaveScoringStat>>
        {
            public override string Name { get { return "stats"; } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Collections.Generic.List<BeastBreaker.Save.BBSaveScoringStat> GetValue(ref BeastBreaker.Save.BBSaveBattleState container)
            {
                return container.stats;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBattleState container, System.Collections.Generic.List<BeastBreaker.Save.BBSaveScoringStat> value)
            {
                container.stats = value;
            }
        }

        class essence_Property : Property<BeastBreaker.Save.BBSaveBattleState, string>
        {
            public override string Name { get { return "essence"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveBattleState container)
            {
                return container.essence;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBattleState container, string value)
            {
                container.essence = value;
            }
        }

        class clueIndex_Property : Property<BeastBreaker.Save.BBSaveBattleState, int>
        {
            public override string Name { get { return "clueIndex"; } }
            public override bool IsReadOnly { get { return false; } }
            public override int GetValue(ref BeastBreaker.Save.BBSaveBattleState container)
            {
                return container.clueIndex;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBattleState container, int value)
            {
                container.clueIndex = value;
            }
        }

        class didFindClue_Property : Property<BeastBreaker.Save.BBSaveBattleState, bool>
        {
            public override string Name { get { return "didFindClue"; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool GetValue(ref BeastBreaker.Save.BBSaveBattleState container)
            {
                return container.didFindClue;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBattleState container, bool value)
            {
                container.didFindClue = value;
            }
        }

        class clueQuest_Property : Property<BeastBreaker.Save.BBSaveBattleState, string>
        {
            public override string Name { get { return "clueQuest"; } }
            public override bool IsReadOnly { get { return false; } }
            public override string GetValue(ref BeastBreaker.Save.BBSaveBattleState container)
            {
                return container.clueQuest;
            }
            public override void SetValue(ref BeastBreaker.Save.BBSaveBattleState container, string value)
            {
                container.clueQuest = value;
            }
        }
    }
}
