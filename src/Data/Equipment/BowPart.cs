/*
 * A half-bow piece. A Bow part covers the haft and string slots and a Quiver part covers both
 * arrow slots, each with two abilities in slot order. Its conflict check is also the one
 * BowComponent defers to, so all part-versus-component rules are decided here.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Equipment/Bow/Part")]
    public class BowPart : BowWeapon
    {
        public enum PartType
        {
            Bow,
            Quiver,
        }
        public PartType partType;

        /// <summary>
        /// ability1 pairs with the first slot yielded (haft for a bow, the first arrow for a
        /// quiver) and ability2 with the second, as the tooltips show.
        /// </summary>
        [FormerlySerializedAs("haftStringAbility"), Tooltip("Haft / Arrow1")]
        public AbilityData ability1;
        [FormerlySerializedAs("quiverArrowAbility"), Tooltip("String / Arrow2")]
        public AbilityData ability2;
        
        public override EquipmentSize size => EquipmentSize.Medium;

        public override IEnumerable<AbilityData> GetAllAbilities()
        {
            yield return ability1;
            yield return ability2;
        }

        public override IEnumerable<int> GetAllSlots()
        {
            switch (partType)
            {
                case PartType.Bow:
                    yield return (int)BowComponentType.Haft;
                    yield return (int)BowComponentType.String;
                    break;
                case PartType.Quiver:
                    yield return (int)BowComponentType.Arrow;
                    yield return (int)BowComponentType.Arrow;
                    break;
            }
        }

        /// <summary>
        /// Two parts clash only when they are the same part type. A component clashes when its type
        /// falls in this part's slots: a Bow part against a String component gives true, and
        /// against an Arrow component gives false.
        /// </summary>
        public override bool ConflictsWith(Weapon weapon)
        {
            if (weapon is BowKit)
                return true;
            else if (weapon is BowPart part)
                return partType == part.partType;
            else if (weapon is BowComponent comp)
            {
                bool bow = (partType == PartType.Bow && (comp.compType == BowComponentType.Haft || comp.compType == BowComponentType.String));
                bool quiver = (partType == PartType.Quiver && comp.compType == BowComponentType.Arrow);
                return bow || quiver;
            }

            return true;
        }
    }
}
