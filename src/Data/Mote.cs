/*
 * Names the thirteen mote kinds as one to thirteen, with None as zero.
 */
namespace BeastBreaker.Data
{
    public enum Mote
    {
        None,
        Blossom,
        Clash,
        Decay,
        Gloom,
        Howl,
        Placid,
        Quiver,
        Rupture,
        Shimmer,
        Splinter,
        Tangle,
        Warp,
        Whorl
    }
}
