/*
 * A spark asset tying a mote type to its icons, stamp colour, sort order, battle prefab and dust
 * amounts.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;
using Galnefen.AssetManagement;

namespace BeastBreaker.Data
{
	[CreateAssetMenu(fileName = "NewSpark", menuName = "Beast Breaker/Spark", order = 0)]
	public class SparkData : AddressableScriptableObject
	{
		public Mote type;
		public string displayName;
		public AssetReferenceSprite iconFull;
		public AssetReferenceSprite iconEmpty;
		public Color stampColor;
		public int sortOrder;
		
		[Header("Battle")]
		public AssetReferenceGameObject battleMotePrefab;
		/// <summary>
		/// These defaults only seed new instances. Values saved on an asset replace them.
		/// </summary>
		public int motesPerSpark = 12;
		public int dustToCreate = 20;
		public int dustOnDestroy = 5;
	}
}
