/*
 * Picks items at random in proportion to integer weights. Choices are appended with their weights
 * while a running total is kept. Select draws a number below that total and walks the list until
 * the cumulative weight passes it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker
{
    public class WeightedRandomChoice<T>
    {
        public readonly T value;
        public readonly int weight;

        public WeightedRandomChoice(T value, int weight)
        {
            this.value = value;
            this.weight = weight;
        }
    }

    public class WeightedRandom<T>
    {
        private readonly List<WeightedRandomChoice<T>> choices = new List<WeightedRandomChoice<T>>();
        private int totalWeight = 0;

        public void AddChoice(T value, int weight)
        {
            AddChoice(new WeightedRandomChoice<T>(value, weight));
        }

        public void AddChoice(WeightedRandomChoice<T> choice)
        {
            // Weights are added as given; a zero-weight choice adds nothing to the total and can
            // never be picked.
            totalWeight += choice.weight;
            choices.Add(choice);
        }

        public void AddChoices(params WeightedRandomChoice<T>[] choices)
        {
            // A null array adds nothing.
            if (choices == null)
            {
                return;
            }
            foreach (WeightedRandomChoice<T> choice in choices)
            {
                AddChoice(choice);
            }
        }

        public T Select()
        {
            // Example: weights 1, 3 and 6 total 10; a draw of 0 picks the first, 1 to 3 the second
            // and 4 to 9 the third, giving chances of 10%, 30% and 60%.
            int weightIndex = UnityEngine.Random.Range(0, totalWeight);
            int currentWeight = 0;
            for (int i = 0; i < choices.Count; i++)
            {
                currentWeight += choices[i].weight;
                if (currentWeight > weightIndex)
                {
                    return choices[i].value;
                }
            }
            // Reached when no choice covers the draw, for example when none were added, and
            // returns the type's default value.
            return default;
        }

        /// <summary>
        /// Each pick is independent, so the same value can appear more than once.
        /// </summary>
        public T[] SelectMultiple(int amount)
        {
            T[] values = new T[amount];
            for (int i = 0; i < amount; i++)
            {
                values[i] = Select();
            }
            return values;
        }
    }

    public class WeightedRandomTest : MonoBehaviour
    {
    }
}
