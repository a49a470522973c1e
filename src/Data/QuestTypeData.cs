/*
 * A quest category asset that only carries its display name.
 */
using UnityEngine;

namespace BeastBreaker.Data
{
	[CreateAssetMenu(menuName = "Beast Breaker/Quest Type")]
	public class QuestTypeData : ScriptableObject
	{
		public string displayName;
	}
}
