/*
 * Maps a region number to one of three culture codes by comparing it with the American and Spain
 * region settings. Any value that matches neither setting yields the British code.
 */
using PelsaVik.Core.CommonTypes.Properties;

namespace PelsaVik.Core.CommonTypes.Utils
{
    public static class UserStringUtils
    {
        private const string AMER = "AMER";
        private const string BRIT = "BRIT";
        private const string ESPN = "ESPN";

        public static string GetCultureCode(int culture)
        {
            string cultureCode = BRIT;
            if (culture == Settings.Default.AmericanRegion)
                cultureCode = AMER;
            else if (culture == Settings.Default.SpainRegion)
                cultureCode = ESPN;
            return cultureCode;
        }
    }
}
