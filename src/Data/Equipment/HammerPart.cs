/*
 * A half-hammer piece. A Head part covers face and spike, and a Haft part covers shaft and grip,
 * each with two abilities in slot order. Its conflict rule is the one HammerComponent defers to
 * for part-versus-component checks.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Equipment/Hammer/Part")]
    public class HammerPart : HammerWeapon
    {
        public enum PartType
        {
            Head,
            Haft,
        }
        public PartType partType;

        /// <summary>
        /// ability1 goes with the first slot yielded (shaft for a haft, face for a head) and
        /// ability2 with the second, matching the tooltips.
        /// </summary>
        [FormerlySerializedAs("shaftGripAbility"), Tooltip("Shaft / Face")]
        public AbilityData ability1;
        [FormerlySerializedAs("faceSpikeAbility"), Tooltip("Grip / Spike")]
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
                case PartType.Head:
                    yield return (int)HammerComponentType.Face;
                    yield return (int)HammerComponentType.Spike;
                    break;
                case PartType.Haft:
                    yield return (int)HammerComponentType.Shaft;
                    yield return (int)HammerComponentType.Grip;
                    break;
            }
        }

        /// <summary>
        /// Two parts clash only when they share a part type. A component clashes when its type lies
        /// in this part's slots: a Haft part against a Grip component gives true, and against a
        /// Spike component gives false.
        /// </summary>
        public override bool ConflictsWith(Weapon weapon)
        {
            if (weapon is HammerKit)
                return true;
            else if (weapon is HammerPart part)
                return partType == part.partType;
            else if (weapon is HammerComponent comp)
            {
                bool head = (partType == PartType.Head && (comp.compType == HammerComponentType.Face || comp.compType == HammerComponentType.Spike));
                bool handle = (partType == PartType.Haft && (comp.compType == HammerComponentType.Shaft || comp.compType == HammerComponentType.Grip));
                return head || handle;
            }

            return true;
        }
    }
}
