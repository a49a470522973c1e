/*
 * Names scenes; HomeBase is set to five, so no member has the value four.
 */
namespace BeastBreaker.Data
{
    public enum SceneID
    {
        None,
        Loading,
        Expedition,
        Battle,
        HomeBase = 5,
        MainMenu,
        IntroScene
    }
}
