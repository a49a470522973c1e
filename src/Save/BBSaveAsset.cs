/*
 * Wraps one BBSave in an addressable ScriptableObject, so a save state can exist as an editor
 * asset.
 */
using UnityEngine;
using Galnefen.AssetManagement;
using Object = UnityEngine.Object;

namespace BeastBreaker.Save
{
    [CreateAssetMenu(menuName = "Beast Breaker/Save Asset")]
    public class BBSaveAsset : AddressableScriptableObject
    {
        #pragma warning disable CS0649
        [SerializeField]
        public BBSave save;
    }
}
