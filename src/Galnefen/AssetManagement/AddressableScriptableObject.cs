using UnityEngine;

namespace Galnefen.AssetManagement
{
    /// <summary>
    /// Asset that can be loaded by its address through the asset system.
    /// </summary>
    public abstract class AddressableScriptableObject : ScriptableObject
    {
        public string address;
    }
}
