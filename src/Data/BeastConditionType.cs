/*
 * Serializable condition kinds where None is pinned at 99 and Anger is 0, so Weaken is 4 and
 * default(BeastConditionType) is Anger.
 */
using System;

namespace BeastBreaker.Data
{
    [Serializable]
    public enum BeastConditionType
    {
        None = 99,
        Anger = 0,
        Scar,
        Slow,
        Stun,
        Weaken
    }
}
