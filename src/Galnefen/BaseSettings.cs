using System;

namespace Galnefen
{
    /// <summary>
    /// A block of settings that can be put back to its fresh-install values; onDirty and onClean
    /// let a settings screen follow unsaved changes.
    /// </summary>
    [Serializable]
    public abstract class SettingsState
    {
        public Action onClean;
        public Action onDirty;

        public abstract void ResetToDefaults();
    }

    /// <summary>
    /// Settings shared by every game: the graphics and audio blocks, created up front.
    /// </summary>
    [Serializable]
    public class BaseSettings : SettingsState
    {
        public BaseGraphicsSettings graphics = new BaseGraphicsSettings();
        public BaseAudioSettings audio = new BaseAudioSettings();

        public override void ResetToDefaults()
        {
            graphics.ResetToDefaults();
            audio.ResetToDefaults();
        }
    }

    public enum DisplayMode
    {
    }

    [Serializable]
    public class BaseGraphicsSettings : SettingsState
    {
        public float uiScale = 1f;
        public DisplayMode displayMode;
        public int resolutionX = 1920;
        public int resolutionY = 1080;
        public bool vsyncEnabled = true;

        /// <summary>
        /// Defaults here must match the field initialisers so a reset matches a fresh install.
        /// </summary>
        public override void ResetToDefaults()
        {
            uiScale = 1f;
            displayMode = default;
            resolutionX = 1920;
            resolutionY = 1080;
            vsyncEnabled = true;
        }
    }

    [Serializable]
    public class BaseAudioSettings : SettingsState
    {
        public float masterLevel = 1f;
        public float sfxLevel = 1f;
        public float musicLevel = 1f;

        /// <summary>
        /// Defaults here must match the field initialisers so a reset matches a fresh install.
        /// </summary>
        public override void ResetToDefaults()
        {
            masterLevel = 1f;
            sfxLevel = 1f;
            musicLevel = 1f;
        }
    }
}
