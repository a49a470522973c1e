/*
 * Marks a beast as strong or weak against one condition type, or neither.
 */
using System;

namespace BeastBreaker.Data
{
    public class BeastModifier
    {
        public enum Type
        {
            None,
            StrongVsCondition,
            WeakVsCondition
        }
        
        public Type type;
        public BeastConditionType conditionType;
    }
}
