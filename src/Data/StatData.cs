/*
 * A plain pairing of a stat id with an amount, which defaults to zero.
 */
using UnityEngine;

namespace BeastBreaker.Data
{
    public class StatData
    {
        public StatId id;
        public int amount;
        
        public StatData(StatId id, int amount = 0)
        {
            this.id = id;
            this.amount = amount;
        }
    }
}
