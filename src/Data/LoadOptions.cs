using BeastBreaker.Save;

namespace BeastBreaker.Data
{
    public class LoadOptions
    {
        public SceneID originalEditorScene;
        public SceneID sceneToTransitionTo;

        /// <summary>
        /// Ignored when startNewGame is set.
        /// </summary>
        public BBSave saveToLoad;
        
        // Alternative to using loading a saveToLoad, these settings can be used to start a new game
        public bool startNewGame;
        /// <summary>
        /// Only meaningful with startNewGame.
        /// </summary>
        public bool isNewGamePlus;
    }
}
