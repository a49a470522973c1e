/*
 * Groups the materials and colours used to draw a beast's tiles. A biome holds one such asset per
 * element and returns it from BiomeData.GetBeastAppearance.
 */
using System;
using Galnefen.AssetManagement;
using UnityEngine;

namespace BeastBreaker.Data
{
    /// <summary>
    /// An inner and mortar material pair, reused for scale, core, breakable and thorn tiles.
    /// </summary>
    [Serializable]
    public class BeastTileMaterials
    {
        public Material innerMaterial;
        public Material mortarMaterial;
    }

    [CreateAssetMenu(fileName = "NewBeastIdentity", menuName = "Beast Breaker/Beast Appearance", order = -20)]
    public class BeastAppearanceData : AddressableScriptableObject
    {
        public Material goldScaleMaterial;
        public Material exteriorMortarMaterial;

        public Material barrierMortarMaterial;
        public Color barrierTint = Color.white;

        public BeastTileMaterials scaleMaterials;
        public Color scaleHealthColor = Color.black;

        public BeastTileMaterials coreMaterials;
        public BeastTileMaterials breakableMaterials;
        public BeastTileMaterials thornMaterials;
    }
}
