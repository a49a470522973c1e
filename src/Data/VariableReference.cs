/*
 * A serializable int source for ability logic that resolves, by its mode, to a stored constant, a
 * named ability variable or a named counter, and is read through GetValue against an
 * AbilityVariableData.
 */
using System;
using UnityEngine;


namespace BeastBreaker.Data
{
    [Serializable]
    public class VariableReference
    {
        public enum Mode
        {
            Constant,
            Variable,
            Counter
        }

        [SerializeField]
        private Mode mode;

        #region Mode Data

        [SerializeField]
        private string id;
        [SerializeField]
        private int value;

        #endregion

        /// <summary>
        /// Defaults to Variable mode, with id left null until it is set.
        /// </summary>
        public VariableReference()
        {
            mode = Mode.Variable;
        }

        public VariableReference(string id)
        {
            mode = Mode.Variable;
            this.id = id;
        }

        public VariableReference(int defaultValue)
        {
            mode = Mode.Constant;
            value = defaultValue;
        }

        /// <summary>
        /// Sets only the mode; id and value keep their defaults of null and 0.
        /// </summary>
        public VariableReference(Mode mode)
        {
            this.mode = mode;
        }

        public int GetValue(AbilityVariableData variableData, bool isUpgraded)
        {
            switch (mode)
            {
                case Mode.Constant:
                    return value;

                case Mode.Variable:
                    // Throws an ArgumentException when id names no variable in variableData.
                    AbilityVariable variable = variableData.GetVariable(id);
                    // A frozen snapshot wins over a fresh calculation, so a variable frozen at 5
                    // reads 5 even if the handler would now return 7.
                    return variable.frozenValue ?? variableData.CalculateVariable(variable, isUpgraded);

                case Mode.Counter:
                    // Counters ignore isUpgraded and return their current runtime value.
                    return variableData.GetCounter(id).value;

                default:
                    throw new NotImplementedException(
                        $"VariableReference mode {mode} not implemented!");
            }
        }

        public string GetId()
        {
            return id;
        }

        public Mode GetMode()
        {
            return mode;
        }
    }
}
