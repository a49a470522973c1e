/*
 * Wraps the serializable DialogueData in an addressable asset so a conversation can be stored as
 * an asset, while DialogueData itself is a list of lines.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Galnefen.AssetManagement;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Dialogue/Conversation")]
    public class DialogueDataObj : AddressableScriptableObject
    {
        public DialogueData data;
    }

    [Serializable]
    public class DialogueDataCondition
    {
        public int type;
        public string id;
        public int intValue;
    }

    [Serializable]
    public class DialogueData
    {
        public List<DialogueLineData> lines;
    }
}
