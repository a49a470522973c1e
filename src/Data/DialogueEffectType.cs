namespace BeastBreaker.Data
{
    public enum DialogueEffectType
    {
        None,
        Screenshake,
        ShowOverlay,
        /// <summary>
        /// Explicit 5 leaves 4 unused; the values after it run from 6 upward.
        /// </summary>
        ScreenEffect = 5, //Trying to be vague to allow for anything.
        ClearOverlay,
        PlayMusic,
        StopMusic,
        PlaySound,
        ScreenshakeSmall,
        ScreenshakeLong,
        NoMusic
    }
}
