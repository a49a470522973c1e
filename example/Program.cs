using System;
using System.Linq;
using System.Threading.Tasks;
using BeastBreaker.Data;
using BeastBreaker.Save;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// Starts the game's scripts as the engine does, makes a biome with two beasts and a renown
    /// table, prints the expeditions generated for it, then writes and reads save fields by name.
    /// </summary>
    public static class Program
    {
        public static async Task Main()
        {
            Engine.Start();

            var beastLevels = ScriptableObject.CreateInstance<LinearTable>();
            Engine.Load(beastLevels, "csvSource", new TextAsset("renown,beastLevel\n0,1\n3,4\n6,8"));

            var forest = ScriptableObject.CreateInstance<BiomeData>();
            forest.name = "Forest";
            forest.biome = Biome.Forest;
            forest.maxBeastLevel = 6;
            forest.locationNames = Enumerable.Range(1, 100).Select(i => $"Glade {i}").ToArray();
            forest.locationCount = forest.locationNames.Length;
            forest.beasts = new[] { Beast("Boar", BeastSpecies.Boar), Beast("Frog", BeastSpecies.Frog) };

            var avatar = new AvatarData { renownLevel = 4 };
            avatar.currentBiomes.Add(forest);
            await avatar.GenerateAvailableExpeditions(beastLevels);

            foreach (var expedition in avatar.availableExpeditions)
                Console.WriteLine($"{expedition.displayName}, level {expedition.beast.level}, pin {expedition.pinIndex}: {expedition.description}");

            var save = new BBSave();
            Engine.SetField(save, "progression.companionSlots", 2);
            Engine.SetField(save, "dialogue.storyProgression[0].phase", 3);
            Console.WriteLine($"progression.companionSlots = {Engine.GetField(save, "progression.companionSlots")}");
            Console.WriteLine($"dialogue.storyProgression[0].phase = {save.dialogue.storyProgression[0].phase}");
        }

        private static BiomeBeastData Beast(string name, BeastSpecies species)
        {
            var identity = ScriptableObject.CreateInstance<BeastIdentity>();
            identity.name = identity.displayName = name;
            identity.species = species;
            return new BiomeBeastData { shardIdentity = identity };
        }
    }
}
