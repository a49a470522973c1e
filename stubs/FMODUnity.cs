// Stand-in for the audio plug-in (FMODUnity): the inspector attribute that marks a field as holding
// an audio event path.
using System;

namespace FMODUnity
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EventRefAttribute : Attribute { }
}
