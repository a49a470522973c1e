/*
 * Describes the settings types to Unity.Properties so its visitors can enumerate, read and write
 * their fields by name. Each bag derives from ContainerPropertyBag for one type and, in its
 * constructor, registers one nested Property class per field. Each Property returns a fixed name
 * and reads and writes its field through the ref container. Where a Property has a constructor, it
 * also copies the field's reflected custom attributes onto itself. The BBSettings bag exposes
 * game, graphics and audio, whose own bags appear below, plus the onClean and onDirty delegates,
 * which the game, graphics and audio bags expose too.
 */
using System;
using System.Reflection;
using UnityEngine;
using Galnefen;

//-------------
// BBSettings.Property.cs
//-------------

namespace Unity.Properties.Generated
{
    /// <summary>
    /// The five properties added in the constructor are the only members of BBSettings that
    /// visitors of this bag see.
    /// </summary>
    internal class BeastBreaker_BBSettings_PropertyBag : ContainerPropertyBag<global::BeastBreaker.BBSettings>
    {
		/// <summary>
		/// Exposes the game field typed as BBGameSettings, so its value is itself a container,
		/// described by the BBGameSettings bag further down.
		/// </summary>
		private class game_Property : Property<global::BeastBreaker.BBSettings, global::BeastBreaker.BBGameSettings>
		{
			public override string Name => "game";
			public override bool IsReadOnly => false;

			public game_Property() : base()
			{
				// Copies the attributes of the public instance field game onto this property, so
				// code inspecting the property sees the same attributes as the field. If the field
				// is renamed or stops being public, GetField returns null and this constructor
				// throws.
				AddAttributes(typeof(global::BeastBreaker.BBSettings).GetField("game", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			/// <summary>
			/// Both accessors take the container by ref, so for a struct container SetValue writes
			/// into the caller's variable rather than into a temporary copy. IsReadOnly being false
			/// tells visitors that SetValue may be called.
			/// </summary>
			public override global::BeastBreaker.BBGameSettings GetValue(ref global::BeastBreaker.BBSettings container) => container.game;
			public override void SetValue(ref global::BeastBreaker.BBSettings container, global::BeastBreaker.BBGameSettings value) => container.game = value;
		}

		/// <summary>
		/// Values are typed as the Galnefen base class BaseGraphicsSettings, so a visitor sees only
		/// the fields that Galnefen_BaseGraphicsSettings_PropertyBag lists.
		/// </summary>
		private class graphics_Property : Property<global::BeastBreaker.BBSettings, global::Galnefen.BaseGraphicsSettings>
		{
			public override string Name => "graphics";
			public override bool IsReadOnly => false;

			public graphics_Property() : base()
			{
				// Attributes come from the graphics field as looked up on Galnefen.BaseSettings
				// rather than on BBSettings, while the accessors reach it as container.graphics.
				// The two must stay the same field for the copied attributes to match the value.
				AddAttributes(typeof(global::Galnefen.BaseSettings).GetField("graphics", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override global::Galnefen.BaseGraphicsSettings GetValue(ref global::BeastBreaker.BBSettings container) => container.graphics;
			public override void SetValue(ref global::BeastBreaker.BBSettings container, global::Galnefen.BaseGraphicsSettings value) => container.graphics = value;
		}

		/// <summary>
		/// Follows the graphics pattern: attributes come from the audio field on
		/// Galnefen.BaseSettings, and values are BaseAudioSettings described by the audio bag
		/// below.
		/// </summary>
		private class audio_Property : Property<global::BeastBreaker.BBSettings, global::Galnefen.BaseAudioSettings>
		{
			public override string Name => "audio";
			public override bool IsReadOnly => false;

			public audio_Property() : base()
			{
				AddAttributes(typeof(global::Galnefen.BaseSettings).GetField("audio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override global::Galnefen.BaseAudioSettings GetValue(ref global::BeastBreaker.BBSettings container) => container.audio;
			public override void SetValue(ref global::BeastBreaker.BBSettings container, global::Galnefen.BaseAudioSettings value) => container.audio = value;
		}

		/// <summary>
		/// Has no constructor, so no attributes are copied for this delegate. Its value is a
		/// System.Action, whose bag below registers no members.
		/// </summary>
		private class onClean_Property : Property<global::BeastBreaker.BBSettings, global::System.Action>
		{
			public override string Name => "onClean";
			public override bool IsReadOnly => false;

			/// <summary>
			/// The cast to Galnefen.SettingsState makes the access bind to the onClean member that
			/// SettingsState declares, and it requires the container to convert to that type.
			/// </summary>
			public override global::System.Action GetValue(ref global::BeastBreaker.BBSettings container) => ((global::Galnefen.SettingsState)container).onClean;
			public override void SetValue(ref global::BeastBreaker.BBSettings container, global::System.Action value) => ((global::Galnefen.SettingsState)container).onClean = value;
		}

		/// <summary>
		/// Mirrors onClean for the onDirty delegate, with the same cast and no copied attributes.
		/// </summary>
		private class onDirty_Property : Property<global::BeastBreaker.BBSettings, global::System.Action>
		{
			public override string Name => "onDirty";
			public override bool IsReadOnly => false;

			public override global::System.Action GetValue(ref global::BeastBreaker.BBSettings container) => ((global::Galnefen.SettingsState)container).onDirty;
			public override void SetValue(ref global::BeastBreaker.BBSettings container, global::System.Action value) => ((global::Galnefen.SettingsState)container).onDirty = value;
		}

        /// <summary>
        /// Registration order is the order visitors meet the properties: game, graphics, audio,
        /// onClean, onDirty. A property class that is declared but never added stays invisible to
        /// visitors.
        /// </summary>
        public BeastBreaker_BBSettings_PropertyBag() : base()
        {
            AddProperty(new game_Property());
            AddProperty(new graphics_Property());
            AddProperty(new audio_Property());
            AddProperty(new onClean_Property());
            AddProperty(new onDirty_Property());
        }
    }
}

//-------------
// BBGameSettings.Property.cs
//-------------

namespace Unity.Properties.Generated
{
    /// <summary>
    /// Bag for BBGameSettings with two float tuning values and the two delegates, four properties
    /// in all.
    /// </summary>
    internal class BeastBreaker_BBGameSettings_PropertyBag : ContainerPropertyBag<global::BeastBreaker.BBGameSettings>
    {
		/// <summary>
		/// zoomIntensity and shakeIntensity share one shape: a fixed name, attributes copied from
		/// the public field, and a plain float read and write. SetValue applies no clamping, so a
		/// value such as -1 is stored as given.
		/// </summary>
		private class zoomIntensity_Property : Property<global::BeastBreaker.BBGameSettings, float>
		{
			public override string Name => "zoomIntensity";
			public override bool IsReadOnly => false;

			public zoomIntensity_Property() : base()
			{
				AddAttributes(typeof(global::BeastBreaker.BBGameSettings).GetField("zoomIntensity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override float GetValue(ref global::BeastBreaker.BBGameSettings container) => container.zoomIntensity;
			public override void SetValue(ref global::BeastBreaker.BBGameSettings container, float value) => container.zoomIntensity = value;
		}

		private class shakeIntensity_Property : Property<global::BeastBreaker.BBGameSettings, float>
		{
			public override string Name => "shakeIntensity";
			public override bool IsReadOnly => false;

			public shakeIntensity_Property() : base()
			{
				AddAttributes(typeof(global::BeastBreaker.BBGameSettings).GetField("shakeIntensity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override float GetValue(ref global::BeastBreaker.BBGameSettings container) => container.shakeIntensity;
			public override void SetValue(ref global::BeastBreaker.BBGameSettings container, float value) => container.shakeIntensity = value;
		}

		/// <summary>
		/// Unlike the BBSettings bag, this reads onClean directly on BBGameSettings with no cast,
		/// so it binds to the onClean that this type exposes.
		/// </summary>
		private class onClean_Property : Property<global::BeastBreaker.BBGameSettings, global::System.Action>
		{
			public override string Name => "onClean";
			public override bool IsReadOnly => false;

			public override global::System.Action GetValue(ref global::BeastBreaker.BBGameSettings container) => container.onClean;
			public override void SetValue(ref global::BeastBreaker.BBGameSettings container, global::System.Action value) => container.onClean = value;
		}

		private class onDirty_Property : Property<global::BeastBreaker.BBGameSettings, global::System.Action>
		{
			public override string Name => "onDirty";
			public override bool IsReadOnly => false;

			public override global::System.Action GetValue(ref global::BeastBreaker.BBGameSettings container) => container.onDirty;
			public override void SetValue(ref global::BeastBreaker.BBGameSettings container, global::System.Action value) => container.onDirty = value;
		}

        /// <summary>
        /// Visits zoomIntensity, shakeIntensity, onClean and onDirty in that order.
        /// </summary>
        public BeastBreaker_BBGameSettings_PropertyBag() : base()
        {
            AddProperty(new zoomIntensity_Property());
            AddProperty(new shakeIntensity_Property());
            AddProperty(new onClean_Property());
            AddProperty(new onDirty_Property());
        }
    }
}

//-------------
// Action.Property.cs
//-------------

namespace Unity.Properties.Generated
{
    /// <summary>
    /// Registers no properties, so an Action value counts as a container with nothing inside, and
    /// the onClean and onDirty delegates are visited without any of their members being walked.
    /// </summary>
    internal class System_Action_PropertyBag : ContainerPropertyBag<global::System.Action>
    {
		public System_Action_PropertyBag() : base()
        {
        }
    }
}

//-------------
// Galnefen/BaseGraphicsSettings.Property.cs
//-------------

namespace Unity.Properties.Generated
{
    /// <summary>
    /// Bag for BaseGraphicsSettings with five display values and the two delegates.
    /// </summary>
    internal class Galnefen_BaseGraphicsSettings_PropertyBag : ContainerPropertyBag<global::Galnefen.BaseGraphicsSettings>
    {
		/// <summary>
		/// SetValue applies no range to uiScale, so a scale of 0 or below passes through unchanged.
		/// </summary>
		private class uiScale_Property : Property<global::Galnefen.BaseGraphicsSettings, float>
		{
			public override string Name => "uiScale";
			public override bool IsReadOnly => false;

			public uiScale_Property() : base()
			{
				AddAttributes(typeof(global::Galnefen.BaseGraphicsSettings).GetField("uiScale", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override float GetValue(ref global::Galnefen.BaseGraphicsSettings container) => container.uiScale;
			public override void SetValue(ref global::Galnefen.BaseGraphicsSettings container, float value) => container.uiScale = value;
		}

		/// <summary>
		/// The setter writes any value of the Galnefen.DisplayMode enum type, including one with no
		/// named member.
		/// </summary>
		private class displayMode_Property : Property<global::Galnefen.BaseGraphicsSettings, global::Galnefen.DisplayMode>
		{
			public override string Name => "displayMode";
			public override bool IsReadOnly => false;

			public displayMode_Property() : base()
			{
				AddAttributes(typeof(global::Galnefen.BaseGraphicsSettings).GetField("displayMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override global::Galnefen.DisplayMode GetValue(ref global::Galnefen.BaseGraphicsSettings container) => container.displayMode;
			public override void SetValue(ref global::Galnefen.BaseGraphicsSettings container, global::Galnefen.DisplayMode value) => container.displayMode = value;
		}

		/// <summary>
		/// resolutionX and resolutionY are separate properties, so setting one through a visitor
		/// leaves the other untouched. A pair such as 1920 by 1080 takes two SetValue calls.
		/// </summary>
		private class resolutionX_Property : Property<global::Galnefen.BaseGraphicsSettings, int>
		{
			public override string Name => "resolutionX";
			public override bool IsReadOnly => false;

			public resolutionX_Property() : base()
			{
				AddAttributes(typeof(global::Galnefen.BaseGraphicsSettings).GetField("resolutionX", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override int GetValue(ref global::Galnefen.BaseGraphicsSettings container) => container.resolutionX;
			public override void SetValue(ref global::Galnefen.BaseGraphicsSettings container, int value) => container.resolutionX = value;
		}

		private class resolutionY_Property : Property<global::Galnefen.BaseGraphicsSettings, int>
		{
			public override string Name => "resolutionY";
			public override bool IsReadOnly => false;

			public resolutionY_Property() : base()
			{
				AddAttributes(typeof(global::Galnefen.BaseGraphicsSettings).GetField("resolutionY", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override int GetValue(ref global::Galnefen.BaseGraphicsSettings container) => container.resolutionY;
			public override void SetValue(ref global::Galnefen.BaseGraphicsSettings container, int value) => container.resolutionY = value;
		}

		/// <summary>
		/// vsyncEnabled is a plain bool whose field attributes are copied like the others.
		/// </summary>
		private class vsyncEnabled_Property : Property<global::Galnefen.BaseGraphicsSettings, bool>
		{
			public override string Name => "vsyncEnabled";
			public override bool IsReadOnly => false;

			public vsyncEnabled_Property() : base()
			{
				AddAttributes(typeof(global::Galnefen.BaseGraphicsSettings).GetField("vsyncEnabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override bool GetValue(ref global::Galnefen.BaseGraphicsSettings container) => container.vsyncEnabled;
			public override void SetValue(ref global::Galnefen.BaseGraphicsSettings container, bool value) => container.vsyncEnabled = value;
		}

		private class onClean_Property : Property<global::Galnefen.BaseGraphicsSettings, global::System.Action>
		{
			public override string Name => "onClean";
			public override bool IsReadOnly => false;

			/// <summary>
			/// Casts to Galnefen.SettingsState as the BBSettings bag does, binding to the delegate
			/// declared there.
			/// </summary>
			public override global::System.Action GetValue(ref global::Galnefen.BaseGraphicsSettings container) => ((global::Galnefen.SettingsState)container).onClean;
			public override void SetValue(ref global::Galnefen.BaseGraphicsSettings container, global::System.Action value) => ((global::Galnefen.SettingsState)container).onClean = value;
		}

		private class onDirty_Property : Property<global::Galnefen.BaseGraphicsSettings, global::System.Action>
		{
			public override string Name => "onDirty";
			public override bool IsReadOnly => false;

			public override global::System.Action GetValue(ref global::Galnefen.BaseGraphicsSettings container) => ((global::Galnefen.SettingsState)container).onDirty;
			public override void SetValue(ref global::Galnefen.BaseGraphicsSettings container, global::System.Action value) => ((global::Galnefen.SettingsState)container).onDirty = value;
		}

        /// <summary>
        /// Registers uiScale, displayMode, resolutionX, resolutionY and vsyncEnabled, then the two
        /// delegates, which fixes the order visitors meet them.
        /// </summary>
        public Galnefen_BaseGraphicsSettings_PropertyBag() : base()
        {
            AddProperty(new uiScale_Property());
            AddProperty(new displayMode_Property());
            AddProperty(new resolutionX_Property());
            AddProperty(new resolutionY_Property());
            AddProperty(new vsyncEnabled_Property());
            AddProperty(new onClean_Property());
            AddProperty(new onDirty_Property());
        }
    }
}

//-------------
// Galnefen/BaseAudioSettings.Property.cs
//-------------

namespace Unity.Properties.Generated
{
    /// <summary>
    /// Bag for BaseAudioSettings: three float levels plus the two delegates.
    /// </summary>
    internal class Galnefen_BaseAudioSettings_PropertyBag : ContainerPropertyBag<global::Galnefen.BaseAudioSettings>
    {
		/// <summary>
		/// masterLevel, sfxLevel and musicLevel each read and write their float unchanged. Nothing
		/// clamps them here, so a level of 2 or -1 is stored as given.
		/// </summary>
		private class masterLevel_Property : Property<global::Galnefen.BaseAudioSettings, float>
		{
			public override string Name => "masterLevel";
			public override bool IsReadOnly => false;

			public masterLevel_Property() : base()
			{
				AddAttributes(typeof(global::Galnefen.BaseAudioSettings).GetField("masterLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override float GetValue(ref global::Galnefen.BaseAudioSettings container) => container.masterLevel;
			public override void SetValue(ref global::Galnefen.BaseAudioSettings container, float value) => container.masterLevel = value;
		}

		private class sfxLevel_Property : Property<global::Galnefen.BaseAudioSettings, float>
		{
			public override string Name => "sfxLevel";
			public override bool IsReadOnly => false;

			public sfxLevel_Property() : base()
			{
				AddAttributes(typeof(global::Galnefen.BaseAudioSettings).GetField("sfxLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override float GetValue(ref global::Galnefen.BaseAudioSettings container) => container.sfxLevel;
			public override void SetValue(ref global::Galnefen.BaseAudioSettings container, float value) => container.sfxLevel = value;
		}

		private class musicLevel_Property : Property<global::Galnefen.BaseAudioSettings, float>
		{
			public override string Name => "musicLevel";
			public override bool IsReadOnly => false;

			public musicLevel_Property() : base()
			{
				AddAttributes(typeof(global::Galnefen.BaseAudioSettings).GetField("musicLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance).GetCustomAttributes());
			}

			public override float GetValue(ref global::Galnefen.BaseAudioSettings container) => container.musicLevel;
			public override void SetValue(ref global::Galnefen.BaseAudioSettings container, float value) => container.musicLevel = value;
		}

		/// <summary>
		/// onClean and onDirty again go through the SettingsState cast and carry no copied
		/// attributes.
		/// </summary>
		private class onClean_Property : Property<global::Galnefen.BaseAudioSettings, global::System.Action>
		{
			public override string Name => "onClean";
			public override bool IsReadOnly => false;

			public override global::System.Action GetValue(ref global::Galnefen.BaseAudioSettings container) => ((global::Galnefen.SettingsState)container).onClean;
			public override void SetValue(ref global::Galnefen.BaseAudioSettings container, global::System.Action value) => ((global::Galnefen.SettingsState)container).onClean = value;
		}

		private class onDirty_Property : Property<global::Galnefen.BaseAudioSettings, global::System.Action>
		{
			public override string Name => "onDirty";
			public override bool IsReadOnly => false;

			public override global::System.Action GetValue(ref global::Galnefen.BaseAudioSettings container) => ((global::Galnefen.SettingsState)container).onDirty;
			public override void SetValue(ref global::Galnefen.BaseAudioSettings container, global::System.Action value) => ((global::Galnefen.SettingsState)container).onDirty = value;
		}

        /// <summary>
        /// Registers the three levels before the two delegates, which fixes their visiting order.
        /// </summary>
        public Galnefen_BaseAudioSettings_PropertyBag() : base()
        {
            AddProperty(new masterLevel_Property());
            AddProperty(new sfxLevel_Property());
            AddProperty(new musicLevel_Property());
            AddProperty(new onClean_Property());
            AddProperty(new onDirty_Property());
        }
    }
}
