/*
 * Checks the CSV tables read from a TextAsset, where the header line is not a data row.
 * LinearTable maps an argument to the value of the last row whose start is at or below it, and it
 * logs bad rows and cells. CSVDataTable reads cells by row and header name and finds a row by its
 * leading columns.
 */
using BeastBreaker.Data;
using UnityEngine;
using Xunit;
using static Tests.Assets;

namespace Tests
{
    public class CsvTableTests
    {
        [Fact]
        public void LinearTableGivesTheValueOfTheLastRowAtOrBelowTheArgument()
        {
            var table = Table("start,value\n1,10\n5,20");

            // 0 is below the first start of 1 and gives 0. 4 lands in the row starting at 1 and
            // gives 10. Both 5 and 7 give 20. The max level is the last start, 5.
            Assert.Equal(0, table.GetValue(0));
            Assert.Equal(10, table.GetValue(4));
            Assert.Equal(20, table.GetValue(5));
            Assert.Equal(20, table.GetValue(7));
            Assert.Equal(20, table.GetValueAtIndex(1));
            Assert.Equal(5, table.GetMaxLevel());
        }

        [Fact]
        public void LinearTableLogsABadRowAndStopsThere()
        {
            var table = Table("start,value\n1,10\n2,20,30\n3,30");

            // The three-column row ends parsing, so only the row starting at 1 is kept and the max
            // level is 1. Log captures what is written to the console.
            var log = Log(() => Assert.Equal(1, table.GetMaxLevel()));

            Assert.Contains("exactly 2 columns", log);
        }

        [Fact]
        public void LinearTableLogsABadCellAndKeepsTheRowWithZero()
        {
            var table = Table("start,value\n1,ten\n2,20");

            // "ten" fails to parse, yet its row is kept with the value 0 and the next row is still
            // read.
            var log = Log(() => Assert.Equal(0, table.GetValueAtIndex(0)));

            Assert.Contains("Could not parse line value 1", log);
            Assert.Equal(20, table.GetValueAtIndex(1));
        }

        [Fact]
        public void CsvDataTableReadsCellsByRowAndColumnNameAndFindsRows()
        {
            var table = Make<CSVDataTable>().With("csvSource", new TextAsset("id,name,count\nboar,Boar,3\nfrog,Frog,5\nfrog,Toad,7"));

            Assert.Equal("Frog", table.GetStringEntry(1, "name"));
            Assert.Equal(7, table.GetIntegerEntry(2, "count"));
            // FindRow returns the first row whose first column matches. Later arguments match the
            // following columns, a null skips a column, and any mismatch gives -1.
            Assert.Equal(1, table.FindRow("frog"));
            Assert.Equal(2, table.FindRow("frog", "Toad"));
            Assert.Equal(2, table.FindRow("frog", null, "7"));
            Assert.Equal(-1, table.FindRow("frog", "Toad", "5"));
            Assert.Equal(-1, table.FindRow("crab"));
        }
    }
}
