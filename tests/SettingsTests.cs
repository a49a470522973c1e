/*
 * Tests BBSettings. ResetToDefaults must return the game, graphics and audio blocks to the values
 * of a new instance. Every public field of the settings types must be reachable through property
 * bags, with PreserveAttribute reported on the properties that carry it.
 */
using System;
using System.Linq;
using System.Reflection;
using BeastBreaker;
using Example;
using Galnefen;
using Unity.Properties;
using UnityEngine.Scripting;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        public SettingsTests() => Engine.Start();

        [Fact]
        public void ResetPutsTheGameGraphicsAndAudioBlocksBackToFreshInstallValues()
        {
            var settings = new BBSettings();
            // Every value set here differs from a new instance, so the reset has something to undo
            // in each block.
            Engine.SetField(settings, "game.zoomIntensity", 0.5f);
            Engine.SetField(settings, "game.shakeIntensity", 0f);
            Engine.SetField(settings, "graphics.uiScale", 2f);
            Engine.SetField(settings, "graphics.resolutionX", 640);
            Engine.SetField(settings, "graphics.resolutionY", 480);
            Engine.SetField(settings, "graphics.vsyncEnabled", false);
            Engine.SetField(settings, "audio.masterLevel", 0.1f);
            Engine.SetField(settings, "audio.sfxLevel", 0.2f);
            Engine.SetField(settings, "audio.musicLevel", 0.3f);
            Assert.Equal(640, settings.graphics.resolutionX);

            settings.ResetToDefaults();

            var fresh = new BBSettings();
            foreach (var block in new[] { "game", "graphics", "audio" })
            {
                var changed = Engine.GetField(settings, block);
                var expected = Engine.GetField(fresh, block);
                // Properties of type Action are left out of the comparison. All other property
                // values must match the new instance.
                foreach (var property in PropertyBag.GetPropertyBag(changed.GetType()).GetProperties().Where(p => p.ValueType != typeof(Action)))
                    Assert.Equal(property.GetValue(expected), property.GetValue(changed));
            }
        }

        [Fact]
        public void EachBlockFieldIsReachableByNameWithItsAttributes()
        {
            foreach (var type in new[] { typeof(BBSettings), typeof(BBGameSettings), typeof(BaseGraphicsSettings), typeof(BaseAudioSettings) })
            {
                var bag = PropertyBag.GetPropertyBag(type);
                foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                    Assert.True(bag.GetProperty(field.Name) != null, $"{type.Name}.{field.Name}");
            }

            // The casts to typed Property objects are needed to call HasAttribute. zoomIntensity
            // and game carry PreserveAttribute, while graphics does not.
            var zoom = (Property<BBGameSettings, float>)PropertyBag.GetPropertyBag<BBGameSettings>().GetProperty("zoomIntensity");
            var game = (Property<BBSettings, BBGameSettings>)PropertyBag.GetPropertyBag<BBSettings>().GetProperty("game");
            var graphics = (Property<BBSettings, BaseGraphicsSettings>)PropertyBag.GetPropertyBag<BBSettings>().GetProperty("graphics");
            Assert.True(zoom.HasAttribute<PreserveAttribute>());
            Assert.True(game.HasAttribute<PreserveAttribute>());
            Assert.False(graphics.HasAttribute<PreserveAttribute>());
        }
    }
}
