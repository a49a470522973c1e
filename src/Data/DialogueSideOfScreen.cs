/*
 * Picks a side of the screen for dialogue; Auto, at zero, is the enum's default.
 */
namespace BeastBreaker.Data
{
    public enum DialogueSideOfScreen
    {
        Auto,
        Left,
        Right
    }
}
