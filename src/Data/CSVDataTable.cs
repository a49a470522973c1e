/*
 * Serves lookups into a CSV text asset, parsed once on first use. The first line holds the column
 * names, and each later line becomes a row split on every comma with no quote handling, so fields
 * cannot contain commas. Row indexes count from the first data line, as FindRow returns them.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/CSV Data Table")]
    public class CSVDataTable : ScriptableObject
    {
        [SerializeField]
        private TextAsset csvSource;
        private string[] columnNames;
        private string[][] table;

        public string GetStringEntry(int row, string columnName)
        {
            // Parsed lazily; once built, the table is never reloaded.
            if (table == null) InitTable();

            // An unknown column name gives index -1 and an IndexOutOfRangeException.
            return table[row][System.Array.IndexOf(columnNames, columnName)];
        }        

        public int GetIntegerEntry(int row, string columnName)
        {
            // int.Parse throws on an empty or non-numeric cell.
            return int.Parse(GetStringEntry(row, columnName));
        }

        /// <summary>
        /// Returns the first row whose first one, two or three columns match, where a null value
        /// matches anything, or -1 when no row matches.
        /// </summary>
        public int FindRow(string column1Value, string column2Value = null, string column3Value = null)
        {
            if (table == null) InitTable();

            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                if (row[0] == column1Value)
                {
                    if (column2Value == null || row[1] == column2Value)
                    {
                        if (column3Value == null || row[2] == column3Value)
                        {
                            return i;
                        }
                    }
                }
            }

            return -1;
        }

        private void InitTable()
        {
            StringReader reader = new StringReader(csvSource.text);
            columnNames = reader.ReadLine().Split(',');

            List<string[]> rows = new List<string[]>();

            string line;
            while ((line = reader.ReadLine()) != null)
            {
				rows.Add(line.Split(','));
			}

            table = rows.ToArray();
        }
    }
}
