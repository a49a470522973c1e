/*
 * Declares music track ids and music parameter names; most track values count on implicitly, with
 * explicit jumps marked below.
 */
using FMODUnity;
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace BeastBreaker.Data
{
    public enum MusicTrack
    {
        None = -1,
        HomeBase,
        Forest,
        Desert,
        Swamp,
        Beach,
        Mountain,
        Castle,
        FinalBoss,
        MainTheme,
        LevelBoss,
        BeachWin,
        BeachLose,
        CaveWin,
        CaveLose,
        DesertWin,
        DesertLose,
        ForestWin,
        ForestLose,
        MountainWin,
        MountainLose,
        /// <summary>
        /// CastleWin and CastleLose become 50 and 51, after MountainLose at 19.
        /// </summary>
        CastleWin = 50,
        CastleLose,
        /// <summary>
        /// SwampWin and SwampLose restart at 30 and 31.
        /// </summary>
        SwampWin = 30,
        SwampLose,
        /// <summary>
        /// Mood tracks take 20 to 29, ending with Angrier.
        /// </summary>
        Bittersweet = 20,
        Cheerful,
        Determined,
        Foreboding,
        Grumpy,
        Heartbroken,
        Lighthearted,
        Serious,
        Angry,
        Angrier,
        /// <summary>
        /// Resumes at 32 and runs to LevelBossLose at 37, so no two members share a value.
        /// </summary>
        OutsideBase = 32,
        Peaceful,
        Magical,
        Credits,
        LevelBossWin,
        LevelBossLose
    }

    /// <summary>
    /// Nine names, numbered from Explore at zero to HomeWorkshop at eight.
    /// </summary>
    public enum MusicParameter
    {
        Explore, BattleShard, BattleGrowth, BattleForge, BattleArcane,
        HomeCellar, HomeHearth, HomeKitchen, HomeWorkshop
    }
}
