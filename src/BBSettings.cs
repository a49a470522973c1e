/*
 * Holds the game's persisted settings: BBSettings adds a game group of zoom and shake intensities
 * to the shared base settings, and resetting it resets the base first and then that group.
 */
using System;
using UnityEngine;
using Unity.Properties;
using UnityEngine.Scripting;
using Galnefen;

namespace BeastBreaker
{
    [Serializable]
    [GeneratePropertyBag]
    public class BBSettings : BaseSettings
    {
        // SETTING DEFINITIONS
        [Preserve] 
        public BBGameSettings game = new BBGameSettings();

        // DEFAULTS
        public override void ResetToDefaults()
        {
            base.ResetToDefaults();
            game.ResetToDefaults();
        }
    }

    [Serializable]
    [GeneratePropertyBag]
    public class BBGameSettings : SettingsState
    {
        [Preserve]
        public float zoomIntensity = 1f;
        [Preserve]
        public float shakeIntensity = 1f;

        public override void ResetToDefaults()
        {
            // Both go back to 1, the same as the field initializers, so a reset matches a freshly
            // built settings object.
            zoomIntensity = 1f;
            shakeIntensity = 1f;
        }
    }
}
