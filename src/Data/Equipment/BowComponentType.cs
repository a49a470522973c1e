/*
 * Names the three bow parts, numbered zero to two in order.
 */
namespace BeastBreaker.Data.Equipment
{
    public enum BowComponentType
    {
        Haft,
        String,
        Arrow
    }
}
