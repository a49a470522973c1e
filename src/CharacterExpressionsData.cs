using BeastBreaker.AssetManagement;
using BeastBreaker.Data;
using System;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace BeastBreaker
{
    /* There appear to be no built-in types to render as a dropdown
     * in the inspector, so defer to this simple attribute to handle
     * it.
     */
    public class CharacterExpressionAttribute : PropertyAttribute
    { }

    /// <summary>
    /// Concrete non-generic subclass so Unity can serialize the generic dictionary in the
    /// inspector.
    /// </summary>
    [Serializable]
    public class StringSpriteDictionary : SerializableDictionary<string, Sprite>
    { }
}
