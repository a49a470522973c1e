/*
 * Defines a dialogue speaker: its display name, the prefab that represents it, and a height that
 * defaults to 1.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;
using Galnefen.AssetManagement;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Dialogue/Actor")]
    public class DialogueActorData : AddressableScriptableObject
    {
        public string displayName;
        public AssetReferenceGameObject actorPrefab;
        public float height = 1f;
    }
}
