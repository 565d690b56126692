using System;

namespace PelsaVik.Core.CommonTypes.Base
{
    /// <summary>
    /// Gives temporary IDs to objects created in memory, apart from the stored positive IDs.
    /// </summary>
    public static class RandomIDGenerator
    {
        private static readonly Random _random = new Random();

        /// <summary>
        /// Returns a random negative ID.
        /// </summary>
        public static int GenerateNegativeID()
        {
            lock (_random)
            {
                return -_random.Next(1, int.MaxValue);
            }
        }
    }
}
