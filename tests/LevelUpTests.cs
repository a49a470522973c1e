/*
 * Tests for LevelUpValues. Calculate turns total xp into a level, the xp and bar size within that
 * level, and the cumulative xp and threshold, using either a flat xp per level or a threshold
 * table. CalculateXPForLevel gives the total xp needed to complete a level.
 */
using Galnefen;
using Xunit;
using static Tests.Assets;

namespace Tests
{
    public class LevelUpTests
    {
        private const string Thresholds = "level,xp\n1,100\n2,200\n3,300";

        [Fact]
        public void FlatXpGivesTheLevelAndTheXpWithinIt()
        {
            // 250 xp at 100 per level spends two full levels (200), leaving 50 of level 3's bar of
            // 100. The cumulative threshold of 300 is what completing level 3 takes.
            var values = LevelUpValues.Calculate(250, 100);

            Assert.Equal(3, values.level);
            Assert.Equal((50, 100), (values.current.xp, values.current.threshold));
            Assert.Equal((250, 300), (values.cumulative.xp, values.cumulative.threshold));
        }

        [Fact]
        public void FlatXpPastTheCapStopsAtTheCapWithTheExcessDropped()
        {
            // With a cap of 3, only the first two levels' 200 xp is counted. The other 800 is
            // dropped and the bar stays empty.
            var values = LevelUpValues.Calculate(1000, 100, 3);

            Assert.Equal(3, values.level);
            Assert.Equal(0, values.current.xp);
            Assert.Equal((200, 300), (values.cumulative.xp, values.cumulative.threshold));
        }

        [Fact]
        public void TableXpSpendsEachLevelsThreshold()
        {
            // Level 1's row costs 100, leaving 50 toward level 2's 200. The cumulative threshold
            // is 100 + 200 = 300.
            var values = LevelUpValues.Calculate(150, Table(Thresholds));

            Assert.Equal(2, values.level);
            Assert.Equal((50, 200), (values.current.xp, values.current.threshold));
            Assert.Equal((150, 300), (values.cumulative.xp, values.cumulative.threshold));
        }

        [Fact]
        public void TableXpStopsWithAFullBarAtTheTableEndOrTheCap()
        {
            // Past the table's end, all rows are spent (100 + 200 + 300 = 600) and level 3 shows a
            // full bar. A cap of 2 stops at a full 200 bar with 300 cumulative.
            var atTableEnd = LevelUpValues.Calculate(10000, Table(Thresholds));
            var atCap = LevelUpValues.Calculate(10000, Table(Thresholds), 2);

            Assert.Equal(3, atTableEnd.level);
            Assert.Equal((300, 300), (atTableEnd.current.xp, atTableEnd.current.threshold));
            Assert.Equal((600, 600), (atTableEnd.cumulative.xp, atTableEnd.cumulative.threshold));
            Assert.Equal(2, atCap.level);
            Assert.Equal((200, 200), (atCap.current.xp, atCap.current.threshold));
            Assert.Equal(300, atCap.cumulative.xp);
        }

        [Fact]
        public void ZeroXpPerLevelOrANullTableIsLoggedAndGivesNoLevel()
        {
            // These start as defaults because they are assigned inside the logging lambda. Both
            // invalid inputs are expected to leave level 0 and write a log message.
            LevelUpValues flat = default, table = default;

            var log = Log(() =>
            {
                flat = LevelUpValues.Calculate(100, 0);
                table = LevelUpValues.Calculate(100, null);
            });

            Assert.Equal(0, flat.level);
            Assert.Equal(0, table.level);
            Assert.Contains("zero for xpPerLevel", log);
            Assert.Contains("null LinearTable", log);
        }

        [Fact]
        public void XpForALevelIsFlatOrTheSumOfTheTableRows()
        {
            // Flat xp gives 3 × 100. The table gives 100 + 200 for rows 1 and 2, and level 0 needs
            // nothing.
            Assert.Equal(300, LevelUpValues.CalculateXPForLevel(3, 100));
            Assert.Equal(300, LevelUpValues.CalculateXPForLevel(2, Table(Thresholds)));
            Assert.Equal(0, LevelUpValues.CalculateXPForLevel(0, Table(Thresholds)));
        }
    }
}
