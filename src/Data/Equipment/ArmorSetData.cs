/*
 * An armor set asset with description, icon, snail slot count and battle prefab, whose equipment
 * size is always Medium.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Armor Set")]
    public class ArmorSetData : Equipment
    {
        [TextArea]public string description;
        public AssetReferenceSprite icon;
        public int snailSlots;

        [Header("Battle")]
        public AssetReferenceGameObject battlePrefab;

        public override EquipmentSize size => EquipmentSize.Medium;
    }
}
