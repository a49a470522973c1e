/*
 * Tooltip content types. A detail holds a title, a description and any number of titled sections,
 * and the TooltipData asset wraps one detail with an optional short name and a static switch
 * shared by all assets.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data
{
    [Serializable]
    public class TooltipDetail
    {
        public string title;
        [TextArea] public string description;
        /// <summary>
        /// Starts as an empty list, so sections can be added without a null check.
        /// </summary>
        public List<TooltipSection> sections = new List<TooltipSection>();
        
        public TooltipDetail() { }
        public TooltipDetail(string title, string description) { this.title = title; this.description = description; }
    }

    [Serializable]
    public class TooltipSection
    {
        public string title;
        [TextArea] public string description;

        public TooltipSection() { }
        public TooltipSection(string title, string description) { this.title = title; this.description = description; }
    }

    [CreateAssetMenu(menuName = "Beast Breaker/Tooltip Data")]
    public class TooltipData : ScriptableObject
    {
        public static bool disableTooltips = false; // If true, don't show any tooltips anywhere. For screenshots and stuff.
        
        [SerializeField]
        private string optionalShortName;

        public TooltipDetail details;
        
        /// <summary>
        /// Uses the detail's title when no short name is set, and an empty short name counts as
        /// unset.
        /// </summary>
        public string GetShortName()
        {
            if (string.IsNullOrEmpty(optionalShortName))
                return details.title;
            return optionalShortName;
        }
    }
}
