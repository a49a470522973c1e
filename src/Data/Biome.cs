/*
 * Names the areas as integers, from None at zero to Castle at eight.
 */
namespace BeastBreaker.Data
{
    public enum Biome
    {
        None,
        Farm,
        Forest,
        Swamp,
        Beach,
        Desert,
        Caves,
        Mountains,
        Castle
    }
}
