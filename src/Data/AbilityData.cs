/*
 * Describes one ability as an editor-created asset: its display name, movement type, battle
 * visuals, paired base and upgraded costs and counts, and tooltips for each trigger. Every getter
 * takes an isUpgraded flag and picks between the paired fields. AbilityDataInstance couples one
 * asset with that flag, so a single asset serves both forms.
 */
using BeastBreaker.Data;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Serialization;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Ability", order = 0)]
    public class AbilityData : AbilityVariableData
    {
        [Header("Ability")]
        [SerializeField]
        private string displayName;

        public AbilityMovementType movementType;

        [Header("Battle")]
        public AssetReferenceSprite icon;
        public AssetReferenceGameObject battlePrefab;
        public AssetReferenceGameObject upgradedBattlePrefab;

        [Header("Charge")]
        public int baseChargeCost = 0;
        public int upgradedChargeCost = 0;

        [Header("Ammo")]
        public int baseAmmoCost = 0;
        public int upgradedAmmoCost = 0;

        [Header("Knives")]
        public int baseKnifeCount = 0;
        public int upgradedKnifeCount = 0;

        /// <summary>
        /// Starts as an empty array, so a new asset has no tooltips and looping over them needs no
        /// null check.
        /// </summary>
        public TooltipData[] tooltipData = new TooltipData[0];
        public Color bgColor = Color.blue;

        #region Getters

        /// <summary>
        /// The upgraded name is the base name with " +" appended, so "Slash" becomes "Slash +";
        /// there is no separate upgraded name field.
        /// </summary>
        public string GetDisplayName(bool isUpgraded)
        {
            return isUpgraded ? 
                displayName + " +" :  
                displayName;
        }

        /// <summary>
        /// This getter and the ammo and knife getters return the upgraded field with no fallback,
        /// so an upgraded field left at 0 gives 0 even when the base cost is 3.
        /// </summary>
        public int GetChargeCost(bool isUpgraded)
        {
            return isUpgraded ? upgradedChargeCost : baseChargeCost;
        }

        public int GetAmmoCost(bool isUpgraded)
        {
            return isUpgraded ? upgradedAmmoCost : baseAmmoCost;
        }

        public int GetKnifeCount(bool isUpgraded)
        {
            return isUpgraded ? upgradedKnifeCount : baseKnifeCount;
        }

        #endregion

        #region Nested Types

        [System.Serializable]
        public class TooltipData
        {
            public AbilityTrigger trigger;
            [TextArea]
            [SerializeField]
            private string text;
            [TextArea]
            [SerializeField]
            private string upgradedText;

            public string GetText(bool isUpgraded)
            {
                // Upgraded text is used only when it has visible characters; otherwise the base
                // text is shown.
                return isUpgraded && 
                    !string.IsNullOrWhiteSpace(upgradedText) ? upgradedText : 
                    text;
            }
        }

        #endregion
    }

    /// <summary>
    /// Pairs an ability asset with the isUpgraded flag that the AbilityData getters take.
    /// </summary>
    public class AbilityDataInstance
    {
        public AbilityData data;
        public bool isUpgraded;
    }
}
