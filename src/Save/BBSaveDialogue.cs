using System.Collections.Generic;

namespace BeastBreaker.Save {
    /// <summary>
    /// Event lists are kept apart by state so loading can restore each group as it was saved.
    /// </summary>
    public class BBSaveDialogue {

        public List<BBSaveStoryProgression> storyProgression;
        public List<BBSaveDialogueEvent> activeScriptEvents;
        public List<BBSaveDialogueEvent> frozenScriptEvents;
        public List<BBSaveDialogueEvent> completedEvents;
        public List<BBSaveDialogueEvent> activatedGameStateEvents;
    }

    /// <summary>
    /// The phase is stored per story id.
    /// </summary>
    public class BBSaveStoryProgression {
        public string id;
        public int phase;
    }
}
