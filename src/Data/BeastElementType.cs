/*
 * Serializable element kinds where Unknown is 0, making it the default value.
 */
using System;
using UnityEngine;

namespace BeastBreaker.Data
{
    [Serializable]
    public enum BeastElementType
    {
        Unknown,
        Shard,
        Growth,
        Forge,
        Arcane
    }
}
