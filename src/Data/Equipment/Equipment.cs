using UnityEngine;
using Galnefen.AssetManagement;

namespace BeastBreaker.Data.Equipment
{
    // All equippable items, including Weapons and Armor sets, have an EquipmentSize.
    public abstract class Equipment : AddressableScriptableObject
    {
        [SerializeField]
        private string displayName;
        
        /// <summary>
        /// Upgraded items gain a trailing " +", as in "Axe +".
        /// </summary>
        public string GetDisplayName(bool isUpgraded)
        {
            if (isUpgraded)
                return displayName + " +";
            else
                return displayName;
        }

        /// <summary>
        /// Each subclass fixes its size: kits large, parts and armour medium, components small.
        /// </summary>
        public abstract EquipmentSize size { get; }
    }
}
