/*
 * Lists three ability movement kinds, implicitly numbered Player 0, Projectile 1, None 2.
 */
namespace BeastBreaker.Data
{
    public enum AbilityMovementType
    {
        Player,
        Projectile,
        None,
    }
}
