/*
 * Declares two serializable Addressables references, one to a DialogueDataObj asset and one to a
 * DialogueActorData component, each only passing its guid to its generic base.
 */
using BeastBreaker.Data;
using System;
using UnityEngine;
using UnityEngine.AddressableAssets;
using Galnefen.AssetManagement;

namespace BeastBreaker.AssetManagement
{
    [Serializable]
    public class AssetReferenceDialogueData : AssetReferenceT<DialogueDataObj>
    {
        public AssetReferenceDialogueData(string guid) : base(guid)
        { }
    }

    [Serializable]
    public class AssetReferenceDialogueActorData : AssetReferenceComponent<DialogueActorData>
    {
        public AssetReferenceDialogueActorData(string guid) : base(guid)
        { }
    }
}
