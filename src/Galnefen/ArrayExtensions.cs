namespace Galnefen
{
    public static class ArrayExtensions
    {
        /// <summary>
        /// Draws with the engine's Random; an empty array throws.
        /// </summary>
        public static T PickRandomFromArray<T>(this T[] array)
        {
            return array[UnityEngine.Random.Range(0, array.Length)];
        }
    }
}
