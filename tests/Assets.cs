using System;
using System.IO;
using BeastBreaker.Data;
using Example;
using UnityEngine;
using Xunit;

// The engine's Random and the console log are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Makes assets the way the engine does: CreateInstance, then the serialized fields filled in.
    /// </summary>
    static class Assets
    {
        public static T Make<T>(string name = null) where T : ScriptableObject
        {
            var asset = ScriptableObject.CreateInstance<T>();
            asset.name = name;
            return asset;
        }

        public static T With<T>(this T asset, string field, object value)
        {
            Engine.Load(asset, field, value);
            return asset;
        }

        public static LinearTable Table(string csv) => Make<LinearTable>().With("csvSource", new TextAsset(csv));

        public static BeastIdentity Identity(string name, BeastSpecies species)
        {
            var identity = Make<BeastIdentity>(name);
            identity.displayName = name;
            identity.species = species;
            return identity;
        }

        public static AbilityData Ability(string name) => Make<AbilityData>(name).With("displayName", name);

        /// <summary>
        /// What the action wrote to the console log.
        /// </summary>
        public static string Log(Action action)
        {
            var previous = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(previous);
            }
            return writer.ToString();
        }
    }
}
