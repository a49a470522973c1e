/*
 * Editor asset that maps glyph ids to sprites; GetGlyph returns the first entry with a matching
 * id, or null when none matches.
 */
using System.Linq;
using UnityEngine;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Arcane Glyphs Data", order = 0)]
    public class ArcaneGlyphsData : ScriptableObject
    {
        public GlyphData[] glyphs = new GlyphData[0];

        public GlyphData GetGlyph(string id)
        {
            return glyphs.FirstOrDefault(x => x.id == id);
        }

        [System.Serializable]
        public class GlyphData
        {
            public string id;
            public Sprite sprite;
        }
    }
}
