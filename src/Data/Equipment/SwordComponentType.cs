/*
 * Names the four sword parts, numbered zero to three in order.
 */
namespace BeastBreaker.Data.Equipment
{
    public enum SwordComponentType
    {
        Hilt, 
        Blade,
        Plate, 
        Boss
    }
}
