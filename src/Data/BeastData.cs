/*
 * Pairs a beast identity with a level for one expedition, and defines the element asset that
 * carries an element's display data.
 */
using UnityEngine;
using Galnefen.AssetManagement;

namespace BeastBreaker.Data
{
    public class BeastData
    {
        public BeastIdentity identity;
        public int level;
        /// <summary>
        /// Reads through to the identity, so a null identity throws when this is accessed.
        /// </summary>
        public string displayName => identity.displayName;

        public BeastData(BeastIdentity identity, int level)
        {
            this.identity = identity;
            this.level = level;
        }
    }

    [CreateAssetMenu(menuName = "Beast Breaker/Beast Element", order = -20)]
    public class BeastElement : ScriptableObject
    {
        [Header("Display")]
        public BeastElementType type;
        public Sprite icon;
        public Sprite banner;
        public TooltipData tooltip;
        /// <summary>
        /// Taken from the tooltip's short name, so a tooltip must be assigned.
        /// </summary>
        public string displayName => tooltip.GetShortName();

        public TooltipDetail GetTooltipDetail()
        {
            return tooltip.details;
        }
    }
}
