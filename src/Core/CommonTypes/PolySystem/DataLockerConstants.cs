/*
 * Lock constants: a lock key string and a refresh interval.
 */
namespace PelsaVik.Core.CommonTypes.PolySystem
{
    public static class DataLockerConstants
    {
        public const string SCH_EDT = "SCH_EDT";
        /// <summary>
        /// 5 × 60 × 1000 = 300000, which is five minutes when read as milliseconds.
        /// </summary>
        public const int RefreshLocksFrequency = 5 * 60 * 1000;
    }
}
