namespace BeastBreaker.Data.Equipment
{
    //Used for sprite sheet children index
    public enum HammerComponentType 
    { 
        /// <summary>
        /// Shaft is 0, the first sprite sheet child index.
        /// </summary>
        Shaft, 
        Grip, 
        Face,
        Spike
    }
}
