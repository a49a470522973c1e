namespace Galnefen
{
    /// <summary>
    /// The game a save belongs to, stored in its metadata.
    /// </summary>
    public enum VoGame
    {
    }
}
