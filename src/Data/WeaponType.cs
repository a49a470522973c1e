/*
 * Names weapon kinds; None is set to minus one, so Sword is zero.
 */
namespace BeastBreaker.Data
{
    public enum WeaponType
    {
        None = -1,
        Sword,
        Bow,
        Hammer,
        Dagger,
        Spellbook
    }
}
