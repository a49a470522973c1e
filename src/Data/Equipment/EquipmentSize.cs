/*
 * Gives equipment sizes the values zero, one and two, from Small to Large.
 */
namespace BeastBreaker.Data.Equipment
{
    public enum EquipmentSize
    {
        Small,
        Medium,
        Large
    }
}
