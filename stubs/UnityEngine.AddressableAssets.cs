// Stand-in for the engine's asset system (UnityEngine.AddressableAssets): asset references made
// from a guid, as the game's fields hold them. Nothing is loaded.
namespace UnityEngine.AddressableAssets
{
    public class AssetReference
    {
        public readonly string guid;

        public AssetReference(string guid) => this.guid = guid;
    }

    public class AssetReferenceT<TObject> : AssetReference where TObject : Object
    {
        public AssetReferenceT(string guid) : base(guid) { }
    }

    public class AssetReferenceSprite : AssetReferenceT<Sprite>
    {
        public AssetReferenceSprite(string guid) : base(guid) { }
    }

    public class AssetReferenceGameObject : AssetReferenceT<GameObject>
    {
        public AssetReferenceGameObject(string guid) : base(guid) { }
    }
}
