/*
 * Names dialogue overlays as integers, from None at zero up to Snail at eleven.
 */
namespace BeastBreaker.Data
{
    public enum DialogueOverlayId
    {
        None,
        CorruptionPool,
        FaintMotes,
        Motes,
        Sparks,
        SelfieDrone,
        QuestDrone,
        ManyDrones,
        OpenDrone,
        ManyOpenDrone,
        SadSkipSplash,
        Snail
    }
}
