/*
 * Groups two sets of mote drop settings, each a drop-rate asset plus a level-to-amount table, and
 * maps each mote to its spark data. The isNewGamePlus flag selects the NGP fields. Drop types are
 * screened here before being handed to the matching MoteDropRatesData.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using BeastBreaker.Data;

namespace BeastBreaker.Data
{
    /// <summary>
    /// Puts all mote data together.
    /// </summary>
    [CreateAssetMenu(menuName = "Beast Breaker/Mote Data Lookup")]
    public class MoteDataLookup : ScriptableObject
    {
        [SerializeField]
        private MoteDropRatesData moteDropRatesData;
        [SerializeField]
        private LinearTable moteDropAmountTable;
        
        [SerializeField]
        private MoteDropRatesData moteDropRatesDataNGP;
        [SerializeField]
        private LinearTable moteDropAmountTableNGP;
        
        [System.Serializable]
        private class MoteAndData
        {
            public Mote mote;
            public SparkData data;
        }
        
        [SerializeField]
        private List<MoteAndData> motes;

        /// <summary>
        /// The beast level is the key into the step table: rows (1,3),(10,5) give 3 for level 9 and
        /// 5 for level 10.
        /// </summary>
        public int GetMoteDropAmount(int beastLevel, bool isNewGamePlus)
        {
            if (!isNewGamePlus)
                return moteDropAmountTable.GetValue(beastLevel);
            return moteDropAmountTableNGP.GetValue(beastLevel);
        }
        
        public SparkData GetMoteData(Mote mote)
        {
            // First throws InvalidOperationException when the mote has no entry. If there are
            // duplicates, the earliest entry wins.
            return motes.First(x => x.mote == mote).data;
        }
        
        public List<Mote> GetDroppedMoteTypes(BiomeData biome, BeastData beast, bool isNewGamePlus)
        {
            return GetDroppedMoteTypes(biome, beast.identity, isNewGamePlus);
        }
        
        public List<Mote> GetDroppedMoteTypes(BiomeData biome, BeastIdentity beast, bool isNewGamePlus)
        {
            // These checks return an empty list with a warning instead of reaching
            // MoteDropRatesData, whose enum overload throws on None.
            if (!beast.dropsMotes)
                return new List<Mote>();
            
            if (beast.species == BeastSpecies.None)
            {
                Debug.LogWarning($"Beast data {beast.displayName} has a species of \"None\"! No motes will be dropped");
                return new List<Mote>();
            }

            if (biome.biome == Biome.None)
            {
                Debug.LogWarning($"Biome data {biome.displayName} has a biome enum of \"None\"! No motes will be dropped");
                return new List<Mote>();
            }

            if (!isNewGamePlus)
                return moteDropRatesData.GetDroppedMoteTypes(biome, beast);
            return moteDropRatesDataNGP.GetDroppedMoteTypes(biome, beast);
        }
    }
}
