/*
 * Gives ability assets named integer variables and counters that are looked up by id. A variable's
 * value comes from the onCalculateVariable handler when one is subscribed, and otherwise from its
 * base or upgraded base value. Freeze stores such a result on the variable, and VariableReference
 * reads that stored value before it would recalculate. Counters hold a runtime value that Reset
 * sets from their base value.
 */
using System;
using UnityEngine;
using UnityEngine.AddressableAssets;
using Galnefen.AssetManagement;

namespace BeastBreaker.Data
{
    public class AbilityVariableData : AddressableScriptableObject
    {
        [Header("Variables")]
        public AbilityVariable[] variables = new AbilityVariable[0];
        public AbilityCounter[] counters = new AbilityCounter[0];

        /// <summary>
        /// Linear scan that returns the first match, so with duplicate ids the earlier entry wins;
        /// an unknown id throws instead of returning null.
        /// </summary>
        public AbilityVariable GetVariable(string id)
        {
            for (int i = 0; i < variables.Length; i++)
            {
                if (variables[i].id == id)
                {
                    return variables[i];
                }
            }
            throw new ArgumentException("No variable with id " + id + " exists in " + name + "!");
        }

        /// <summary>
        /// Works like GetVariable: it returns the first matching id and throws an ArgumentException
        /// naming this asset when the id is absent.
        /// </summary>
        public AbilityCounter GetCounter(string id)
        {
            for (int i = 0; i < counters.Length; i++)
            {
                if (counters[i].id == id)
                {
                    return counters[i];
                }
            }
            throw new ArgumentException("No counter with id " + id + " exists in " + name + "!");
        }

        /// <summary>
        /// Returns the first Steps-type variable, or null when there is none, unlike the id
        /// lookups, which throw.
        /// </summary>
        public AbilityVariable GetStepsVariable()
        {
            for (int i = 0; i < variables.Length; i++)
            {
                if (variables[i].type == AbilityVariable.VariableType.Steps)
                {
                    return variables[i];
                }
            }
            return null;
        }

        #region Variable Calculation

        /// <summary>
        /// A subscribed handler fully replaces the base value lookup and receives no upgraded flag.
        /// </summary>
        public event VariableCalculationCallback onCalculateVariable;
        public delegate int VariableCalculationCallback(AbilityVariable abilityVariable);

        public int CalculateVariable(string id, bool isUpgraded)
        {
            return CalculateVariable(GetVariable(id), isUpgraded);
        }

        public int CalculateVariable(AbilityVariable variable, bool isUpgraded)
        {
            // With several handlers subscribed, invoking the multicast delegate returns only the
            // last handler's result.
            return onCalculateVariable != null ? 
                onCalculateVariable(variable) : 
                variable.GetBaseValue(isUpgraded);
        }

        #endregion
    }

    [Serializable]
    public class AbilityVariable
    {
        public string id;

        public VariableType type;

        [SerializeField]
        public int baseValue;
        /// <summary>
        /// -1 means unset, and GetBaseValue then falls back to baseValue: with baseValue 4 and -1
        /// here, both forms give 4; with 6 here, the upgraded form gives 6.
        /// </summary>
        [SerializeField]
        private int upgradedBaseValue = -1;

        /// <summary>
        /// Runtime snapshot that is null until Freeze runs and null again after Unfreeze.
        /// </summary>
        public int? frozenValue { get; private set; }

        public bool isFrozen => frozenValue != null;

        public int GetBaseValue(bool isUpgraded)
        {
            return isUpgraded ? 
                upgradedBaseValue == -1 ? 
                    baseValue : 
                    upgradedBaseValue : 
               baseValue;
        }

        /// <summary>
        /// Calculates through the owning data by this variable's id, so any subscribed handler
        /// decides the frozen value; if an earlier variable shares the id, that one is calculated
        /// instead.
        /// </summary>
        public void Freeze(AbilityVariableData variableData, bool isUpgraded)
        {
            frozenValue = variableData.CalculateVariable(id, isUpgraded);
        }

        public void Unfreeze()
        {
            frozenValue = null;
        }

        public enum VariableType
        {
            Default,
            Steps,
            Damage
        }
    }

    [Serializable]
    public class AbilityCounter
    {
        public string id;

        public int baseValue;

        /// <summary>
        /// Runtime value that stays 0 until Reset copies baseValue into it.
        /// </summary>
        public int value { get; set; }

        public void Reset()
        {
            value = baseValue;
        }
    }
}
