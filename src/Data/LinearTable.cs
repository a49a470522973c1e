/*
 * A step lookup loaded lazily from a two-column CSV of start,value rows after a header line. The
 * first call to GetValue, GetValueAtIndex or GetMaxLevel parses the file.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace BeastBreaker.Data
{
	[CreateAssetMenu(menuName = "Beast Breaker/Linear Table")]
	public class LinearTable : ScriptableObject
	{
		[SerializeField]
		private TextAsset csvSource;
		
		private List<(int, int)> table;
		public int count => table.Count;

		/// <summary>
		/// Returns the value of the last row whose start is at or below the input, scanning rows in
		/// file order. Rows (1,10),(5,20) give 10 for 4, 20 for 7, and 0 for anything below 1.
		/// </summary>
		public int GetValue(int minValue)
		{
			if (table == null) 
				InitTable();

			var value = 0;
			foreach (var (start, newValue) in table)
			{
				if (minValue < start)
					break;

				value = newValue;
			}
			return value;
		}

		public int GetValueAtIndex(int index)
		{
			if (table == null) 
				InitTable();
			return table[index].Item2;
		}
		
		public int GetMaxLevel()
		{
			if (table == null) 
				InitTable();
			// Returns the start column of the last row read, not its value.
			return table[table.Count - 1].Item1;
		}

		private void InitTable()
		{
			table = new List<(int, int)>();
			var sr = new StringReader(csvSource.text);
			
			// First line is header
			sr.ReadLine();

			string line;
			while ((line = sr.ReadLine()) != null)
			{
				var split = line.Split(',');
				
				// A row without exactly two cells ends parsing, but the rows already added are
				// kept.
				if (split.Length != 2)
				{
					Debug.LogError("CSV file does not have exactly 2 columns");
					return;
				}

				var values = new int[split.Length];

				for (var i = 0; i < values.Length; i++)
				{
					if (!int.TryParse(split[i], out var cellValue))
					{
						Debug.LogError($"Could not parse line value {i}: {line}");
						break;
					}
					values[i] = cellValue;
				}
				
				table.Add((values[0], values[1]));
			}
		}
	}
}
