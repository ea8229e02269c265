// Stands in for Unity's engine outside Unity: only the member that src/ calls.
namespace UnityEngine
{
    public static class Random
    {
        private static System.Random source = new System.Random();

        /// <summary>
        /// Returns a random int from min up to but not including max.
        /// </summary>
        public static int Range(int min, int max)
        {
            return source.Next(min, max);
        }
    }
}
