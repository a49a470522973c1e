/*
 * Turns a total XP amount into a 1-based level, the progress within that level and the overall
 * progress, using either a flat XP cost per level or per-level costs from a LinearTable. Both
 * paths work on a 0-based level, clamp at an optional 1-based cap and add one before returning.
 * CalculateXPForLevel sums the costs of the first level steps under each scheme.
 */
using UnityEngine;

namespace Galnefen
{
    public struct LevelUpValues
    {
        public int level;
        public LevelUpSubValues current;
        public LevelUpSubValues cumulative;

        public static LevelUpValues Calculate(
            int totalXp, int xpPerLevel, int levelCap = -1
            )
        {
            // Zero would divide by zero below, so an all-default result with level 0 is returned
            // instead.
            if (xpPerLevel == 0)
            {
                Debug.LogError("LevelUpValues.Calculate() failed because we were " +
                    "passed zero for xpPerLevel!");
                return new LevelUpValues();
            }

            if (levelCap != -1)
            {
                // caps are 1 based, and we need to do the math on a 0 based level
                levelCap--;
            }

            LevelUpValues values = new LevelUpValues();
            // Example: 250 XP at 100 per level gives 0-based level 2, current 50 of 100,
            // cumulative 250 of 300, and level 3 after the final increment.
            values.level = totalXp / xpPerLevel;
            // With a cap of 2 (0-based 1) and 250 XP, the level clamps to 1 and totalXp becomes
            // 100, giving current 0 of 100, cumulative 100 of 200, and level 2.
            if (levelCap != -1 && values.level > levelCap)
            {
                values.level = levelCap;
                totalXp = levelCap * xpPerLevel;
            }
            values.current.xp = totalXp - (values.level * xpPerLevel);
            values.current.threshold = xpPerLevel;

            values.cumulative.threshold = (values.level + 1) * xpPerLevel;
            values.cumulative.xp = totalXp;

            values.level++;
            return values;
        }

        public static LevelUpValues Calculate(
            int totalXp, BeastBreaker.Data.LinearTable linearTable, int levelCap = -1
            )
        {
            if (linearTable == null)
            {
                Debug.LogError("LevelUpValues.Calculate() failed because we were " +
                    "passed a null LinearTable!");
                return new LevelUpValues();
            }

            // With no cap given, the table's maximum level becomes the cap; if that is also -1,
            // only the table's length stops the loop.
            if (levelCap == -1)
            {
                levelCap = linearTable.GetMaxLevel();
            }
            if (levelCap != -1)
            {
                // caps are 1 based, and we need to do the math on a 0 based level
                levelCap--;
            }

            LevelUpValues values = new LevelUpValues();
            values.cumulative.xp = totalXp;
            values.level = 0;
            // Index 0 holds the cost of the first step, and the cumulative threshold starts there
            // and grows by each following cost.
            values.current.threshold = linearTable.GetValueAtIndex(0);
            values.cumulative.threshold = values.current.threshold;
            values.current.xp = totalXp;
            // Example: with costs 100, 200 and 300, a cap of 5 and 350 XP, the loop subtracts 100
            // and then 200, stops at 50 of 300 with cumulative 350 of 600, and returns level 3.
            while (values.current.xp >= values.current.threshold)
            {
                values.level++;

                if (values.level < linearTable.count &&
                    (levelCap == -1 || values.level <= levelCap))
                {
                    values.current.xp -= values.current.threshold;
                    values.current.threshold = linearTable.GetValueAtIndex(values.level);
                    values.cumulative.threshold += values.current.threshold;
                }
                else
                {
                    // Past the last table entry or the cap, the level steps back and both progress
                    // pairs are pinned full: with the same table and 700 XP, the result is level 3
                    // at 300 of 300 and 600 of 600, and the extra 100 XP is dropped.
                    values.level--;
                    values.current.xp = values.current.threshold;
                    values.cumulative.xp = values.cumulative.threshold;
                    break;
                }
            }

            values.level++;
            return values;
        }

        public static int CalculateXPForLevel(int level, int xpPerLevel)
        {
            return level * xpPerLevel;
        }

        /// <summary>
        /// Sums the first level costs, so level 2 with costs 100 and 200 gives 300; a level of 0 or
        /// less gives 0.
        /// </summary>
        public static int CalculateXPForLevel(int level, BeastBreaker.Data.LinearTable linearTable)
        {
            int xp = 0;
            for (int i = 0; i < level; i++)
            {
                xp += linearTable.GetValueAtIndex(i);
            }
            return xp;
        }

        public struct LevelUpSubValues
        {
            public int xp;
            public int threshold;
        }
    }
}
