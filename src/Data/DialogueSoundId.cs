/*
 * Names one-off dialogue sound effects, with None as the zero default.
 */
namespace BeastBreaker.Data
{
    public enum DialogueSoundId
    {
        None,
        BeastRoar,
        BeastStomp,
        Anvil,
        AlchemillaRecording,
        Cannon,
        Collapse,
        BushRustle,
        Earthquake,
        CharacterSplash
    }
}
