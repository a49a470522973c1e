/*
 * One weighted beast entry in a biome, holding up to four element identities and the weights
 * AvatarData.SelectBeast uses to choose among them.
 */
using System;
using UnityEngine;

namespace BeastBreaker.Data
{
    [Serializable]
    public class BiomeBeastData
    {
        [Header("Identities")]
        public BeastIdentity shardIdentity;
        public BeastIdentity growthIdentity;
        public BeastIdentity forgeIdentity;
        public BeastIdentity arcaneIdentity;
        /// <summary>
        /// Taken from the first identity that is set, checked in the order shard, growth, forge,
        /// arcane, and None when all four are empty. Example: with only forgeIdentity set, this is
        /// the forge identity's species.
        /// </summary>
        public BeastSpecies species
        {
            get
            {
                if (shardIdentity != null)
                    return shardIdentity.species;
                if (growthIdentity != null)
                    return growthIdentity.species;
                if (forgeIdentity != null)
                    return forgeIdentity.species;
                if (arcaneIdentity != null)
                    return arcaneIdentity.species;
                return BeastSpecies.None;
            }
        }
        /// <summary>
        /// Weight of this entry among the biome's entries; the element weights below then choose
        /// the identity.
        /// </summary>
        public int weight = 1;
        
        [Header("Element Weights")]
        public int shardWeight = 1;
        public int growthWeight = 1;
        public int forgeWeight = 1;
        public int arcaneWeight = 1;

        [Header("Deprecated")]
        public int minRenownLevel = 1;
    }
}
