/*
 * Names the three dagger parts, with Dagger at zero and Knife at two.
 */
namespace BeastBreaker.Data.Equipment
{
    public enum DaggerComponentType
    { 
        Dagger, 
        Belt,
        Knife
    }
}
