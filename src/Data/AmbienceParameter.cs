/*
 * Names two ambience parameters, implicitly numbered TowerClimb 0 and Settlement 1.
 */
namespace BeastBreaker.Data
{
    public enum AmbienceParameter
    {
        TowerClimb,
        Settlement
    }
}
