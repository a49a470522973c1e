/*
 * A designer-edited list of biome and beast species pairs, each naming the motes that pair drops.
 * The two asset overloads check their arguments for null and reduce them to the biome and species
 * enums. The core overload then matches those enums against the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data
{
    /// <summary>
    /// Determines what moteTypes each BiomeData and BeastData combination should have randomly dispersed
    /// </summary>
    public class MoteDropRatesData : ScriptableObject
    {
        [SerializeField]
        private List<MoteDropRate> dropRates;

        [Serializable]
        public class MoteDropRate
        {
            public Biome biome;
            public BeastSpecies beast;
            public List<Mote> motes;
        }

        public List<Mote> GetDroppedMoteTypes(Biome biome, BeastSpecies beast)
        {
            // None for either enum is rejected with an exception rather than looked up.
            if (biome == Biome.None)
            {
                throw new Exception("Biome enum passed to MoteDropRatesData.GetDropRates must not be None");
            }
            if (beast == BeastSpecies.None)
            {
                throw new Exception("BeastSpecies enum passed to MoteDropRatesData.GetDropRates must not be None");
            }

            // A linear scan that returns the first matching entry's own list, not a copy.
            foreach (MoteDropRate entry in dropRates)
            {
                if (entry.biome == biome && entry.beast == beast)
                {
                    return entry.motes;
                }
            }

            Debug.LogWarning($"No mote drop data defined for {beast} in {biome}, please add an entry to Data/Look/MoteDropRatesData if this is a combination we should support");
            // Unlisted combinations fall back to a fixed three-mote default, built fresh on each
            // call.
            return new List<Mote>{Mote.Blossom, Mote.Placid, Mote.Howl}; // Default
        }
        
        public List<Mote> GetDroppedMoteTypes(BiomeData biome, BeastIdentity beast)
        {
            if (biome == null)
                throw new Exception("BiomeData passed to MoteDropRatesData.GetDropRates must not be null");
            if (beast == null)
                throw new Exception("BeastIdentity passed to MoteDropRatesData.GetDropRates must not be null");

            return GetDroppedMoteTypes(biome.biome, beast.species);
        }

        public List<Mote> GetDroppedMoteTypes(BiomeData biome, BeastData beast)
        {
            if (biome == null)
                throw new Exception("BiomeData passed to MoteDropRatesData.GetDropRates must not be null");
            if (beast == null)
                throw new Exception("BeastData passed to MoteDropRatesData.GetDropRates must not be null");

            return GetDroppedMoteTypes(biome, beast.identity);
        }
    }
}
