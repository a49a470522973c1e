/*
 * Names home base rooms, with None at zero and Hearth through Cellar at one to four.
 */
namespace BeastBreaker.Data
{
    public enum HomeBaseRoom
    {
        None,
        Hearth,
        Kitchen,
        Workshop,
        Cellar
    }
}
