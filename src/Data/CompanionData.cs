/*
 * Defines a companion asset: display text, expressions for home base moments, and separate
 * tracking and battle prefabs, ability texts and dialogue. AvatarData keeps each companion's
 * unlock, selection and upgrade state, and this asset's disabled flag overrides it.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Serialization;
using Galnefen.AssetManagement;
using BeastBreaker.AssetManagement;
using JetBrains.Annotations;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Companion")]
    [PublicAPI]
    public class CompanionData : AddressableScriptableObject
    {
        public CompanionId id;
        public string displayName;
        public string displayPronouns;
        public string displaySupplies;
        public string displayLongName;

        public AssetReferenceSprite icon;

        public int listOrder;
        public int heightOrder;

        public AssetReferenceGameObject spritesPrefab;
        
        [FMODUnity.EventRef]
        public string textTone;

        [CharacterExpression]
        public string equippedExpression;

        /// <summary>
        /// Uses the long name when it is set, otherwise the short display name.
        /// </summary>
        public string fullName => !string.IsNullOrEmpty(displayLongName) ? displayLongName : displayName;

        /// <summary>
        /// Each expression defaults to the expression named "Default".
        /// </summary>
        [Header("Home Base")]
        [CharacterExpression]
        public string unequippedExpression = "Default";

        [CharacterExpression]
        public string departExpression = "Default";

        [CharacterExpression]
        public string unlockExpression = "Default";

        [CharacterExpression]
        public string upgradeExpression = "Default";

        [CharacterExpression]
        public string trackingExpression = "Default";

        [CharacterExpression]
        public string postSplashExpression = "Default";

        [Header("Tracking")]
        public AssetReferenceGameObject trackingPrefab;
        public AssetReferenceGameObject trackingChibiPrefab;

        public string trackingAbilityName;
        public string trackingAbilityTarget;
        [TextArea] [FormerlySerializedAs("abilityDescription")] public string trackingAbilityDescription;
        public bool hideTrackingChibiName;

        [Header("Battle")]
        public AssetReferenceGameObject battlePrefab;
        /// <summary>
        /// Upgraded variants sit beside the base prefab, ability description and splash dialogue
        /// arrays, and nothing here chooses between them.
        /// </summary>
        public AssetReferenceGameObject upgradedBattlePrefab;

        public string battleAbilityName;
        [TextArea] public string battleAbilityDescription;
        [TextArea] public string battleAbilityUpgradedDescription;

        public AssetReferenceSprite splashImage;

        public AssetReferenceDialogueData[] splashDialogue;
        public AssetReferenceDialogueData[] splashDialogueUpgraded;

        public AssetReferenceDialogueData[] splashOutroDialogue;
        public AssetReferenceDialogueData[] splashOutroDialogueUpgraded;

        //Lines that play following battle wins and losses
        public AssetReferenceDialogueData[] battleWinLines;
        public AssetReferenceDialogueData[] battleLoseLines;

        /// <summary>
        /// GetCompanionUsability checks disabled before any visibility or usability override, so a
        /// disabled companion is never usable.
        /// </summary>
        [Header("Extra")]
        //Hard-override to disable for continuity reasons
        public bool disabled;
    }
}
