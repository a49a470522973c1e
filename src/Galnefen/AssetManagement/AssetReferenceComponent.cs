using UnityEngine.AddressableAssets;

namespace Galnefen.AssetManagement
{
    /// <summary>
    /// Reference to a prefab that is resolved to its component of type T.
    /// </summary>
    public class AssetReferenceComponent<T> : AssetReferenceGameObject
    {
        public AssetReferenceComponent(string guid) : base(guid)
        { }
    }
}
