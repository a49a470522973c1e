/*
 * Tracks, for each spark type, a count of whole sparks and leftover motes, plus which spark types
 * have been discovered. Every accessor goes through GetOrAdd, so even reading a count creates a
 * zero entry. GetAll therefore also yields these zero entries, and DiscoverNewSparks skips them.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BeastBreaker.Data
{
    public class AvatarSparkData
    {
        public class SparkAmounts
        {
            public int sparks;
            public int motes;
        }

        private readonly Dictionary<SparkData, SparkAmounts> amounts;
        private readonly List<SparkData> discoveredSparks;

        public AvatarSparkData()
        {
            amounts = new Dictionary<SparkData, SparkAmounts>();
            discoveredSparks = new List<SparkData>();
        }

        public void ModifySparkCount(SparkData sparkData, int amount)
        {
            var sparkAmounts = GetOrAdd(sparkData);
            // Spark counts are floored at zero, so removing more than is held leaves 0.
            sparkAmounts.sparks = Mathf.Max(sparkAmounts.sparks + amount, 0);
        }

        public void ModifyMoteCount(SparkData sparkData, int amount)
        {
            var sparkAmounts = GetOrAdd(sparkData);
            
            // Motes roll over into sparks. Example with motesPerSpark 10: 7 motes plus 5 is 12, so
            // one spark is added and 2 motes remain.
            sparkAmounts.sparks += Mathf.FloorToInt((float)(sparkAmounts.motes + amount) / sparkData.motesPerSpark);
            sparkAmounts.motes = (sparkAmounts.motes + amount) % sparkData.motesPerSpark;
        }

        public int GetSparkCount(SparkData sparkData)
        {
            // A null spark type returns 0 without touching the dictionary; any other type gets an
            // entry created if it has none.
            return GetOrAdd(sparkData)?.sparks ?? 0;
        }

        public int GetMoteCount(SparkData sparkData)
        {
            return GetOrAdd(sparkData)?.motes ?? 0;
        }

        public IEnumerable<(SparkData, SparkAmounts)> GetAll()
        {
            // Yields the stored SparkAmounts objects themselves, so changing them changes the
            // tracked counts.
            return amounts.Select(amount => (amount.Key, amount.Value));
        }

        private SparkAmounts GetOrAdd(SparkData sparkData)
        {
            if (sparkData == null) return null;

            if (amounts.TryGetValue(sparkData, out SparkAmounts sparkAmounts))
            {
                return sparkAmounts;
            }

            sparkAmounts = new SparkAmounts();
            amounts.Add(sparkData, sparkAmounts);

            return sparkAmounts;
        }

        public bool HasDiscovered(SparkData spark)
        {
            return discoveredSparks.Contains(spark);
        }

        public void MarkAsDiscovered(SparkData spark)
        {
            // Adds with no duplicate check; DiscoverNewSparks calls HasDiscovered first.
            discoveredSparks.Add(spark);
        }

        /// <summary>
        /// Returns only the types newly discovered by this call, meaning those holding any sparks
        /// or motes.
        /// </summary>
        public List<SparkData> DiscoverNewSparks()
        {
            var discovered = new List<SparkData>();

            foreach (var (sparkData, sparkAmounts) in GetAll())
            {
                if (sparkAmounts.sparks + sparkAmounts.motes > 0 && !HasDiscovered(sparkData))
                {
                    discovered.Add(sparkData);
                    MarkAsDiscovered(sparkData);
                }
            }

            return discovered;
        }

        public List<SparkData> GetAllDiscovered()
        {
            // Returns the internal list, not a copy.
            return discoveredSparks;
        }
    }
}
