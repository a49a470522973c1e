/*
 * Names tracked statistics, from BeastTraitsDiscovered at zero to UnderPar at eight.
 */
namespace BeastBreaker.Data
{
    public enum StatId
    {
        BeastTraitsDiscovered,
        ResourcesCollected,
        CompanionsUsed,
        CrystalsLeft,
        TurnsPlayed,
        CoresDestroyed,
        ConditionsTriggered,
        PickupsCollected,
        UnderPar
    }
}
