using BeastBreaker.AssetManagement;
using BeastBreaker.Data;
using System;
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace BeastBreaker
{
    /* There appear to be no built-in types to render as a dropdown
     * in the inspector, so defer to this simple attribute to handle
     * it.
     */
    public class CharacterExpressionAttribute : PropertyAttribute
    { }

    /// <summary>
    /// Shows the field in the inspector only while the named enum field holds one of the values.
    /// </summary>
    public class ShowIfEnumAttribute : PropertyAttribute
    {
        public readonly string fieldName;
        public readonly string[] values;

        public ShowIfEnumAttribute(string fieldName, params string[] values)
        {
            this.fieldName = fieldName;
            this.values = values;
        }
    }

    /// <summary>
    /// Concrete non-generic subclass so Unity can serialize the generic dictionary in the
    /// inspector.
    /// </summary>
    [Serializable]
    public class StringSpriteDictionary : SerializableDictionary<string, Sprite>
    { }
}
