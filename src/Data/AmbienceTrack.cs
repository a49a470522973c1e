/*
 * Lists six ambience tracks, implicitly numbered from Forest 0 through Mountain 5.
 */
using UnityEngine;
using FMODUnity;
using Galnefen;

namespace BeastBreaker.Data
{
    public enum AmbienceTrack
    {
        Forest,
        Beach,
        Desert,
        Swamp,
        Castle,
        Mountain
    }
}
