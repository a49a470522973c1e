/*
 * Lists eleven ability trigger kinds, implicitly numbered from Effect at 0 to OnStop at 10, so
 * inserting a member shifts every later value.
 */
namespace BeastBreaker.Data
{
    public enum AbilityTrigger
    {
        Effect,
        OnScaleBounce,
        OnCoreBounce,
        OnBounce,
        OnCoreScaleBounce,
        OnArenaBounce,
        OnBarrierBounce,
        OnBeastBounce,
        OnEveryStep,
        OnPierce,
        OnStop
    }
}
