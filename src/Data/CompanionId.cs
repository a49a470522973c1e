namespace BeastBreaker.Data
{
    //IMPORTANT: Order has to match Sprite Sheet order to use UI utils methods.
    public enum CompanionId
    {
        /// <summary>
        /// None is 11, not 0, so a default CompanionId is Granny.
        /// </summary>
        None= 11,
        Granny = 0,
        Cinnabar = 1,
        Jonquil = 2,
        Poppy = 3,
        Dandy = 4,
        Tempest = 5,
        Mallow = 6,
        Alchemilla = 7,
        Echo = 8,
        Twin = 9,
        Umbra = 10,
        /// <summary>
        /// Skips 11, which None takes.
        /// </summary>
        ShadowCinnabar = 12
    }
}
