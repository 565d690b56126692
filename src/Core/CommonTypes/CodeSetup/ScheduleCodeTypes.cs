/*
 * Short code constants for schedule code types, plus a lookup from the numeric type IDs 1 to 8 to
 * those constants. The obsolete Types list holds the same eight codes in the same order, so list
 * index i matches dictionary key i + 1.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    using Extentions;
    using System.Collections.Generic;

    public struct ScheduleCodeTypes
    {
        public const string WP = "WP";
        public const string IP = "IP";
        public const string OP = "OP";
        public const string OI = "OI";
        public const string NP = "NP";
        public const string NN = "NN";
        /// <summary>
        /// This constant holds "X$", not "X", so CodeTypes[7] yields "X$".
        /// </summary>
        public const string X = "X$";
        public const string CO = "CO";

        [System.Obsolete]
        private static List<string> _types = new List<string>(8) { WP, IP, OP, OI, NP, NN, X, CO };

        [System.Obsolete]
        public static IReadOnlyList<string> Types => _types;

        /// <summary>
        /// Built the first time it is read, and published only once filled.
        /// </summary>
        private static Dictionary<int, string> _codeTypes = null;

        public static IReadOnlyDictionary<int, string> CodeTypes
        {
            get
            {
                // When two threads read at once, each may build its own dictionary, but the last
                // assignment wins and both copies hold the same eight entries.
                if (_codeTypes.IsNullOrEmpty())
                {
                    var codeTypes = new Dictionary<int, string>(8);
                    codeTypes.Add(1, WP);
                    codeTypes.Add(2, IP);
                    codeTypes.Add(3, OP);
                    codeTypes.Add(4, OI);
                    codeTypes.Add(5, NP);
                    codeTypes.Add(6, NN);
                    codeTypes.Add(7, X);
                    codeTypes.Add(8, CO);
                    _codeTypes = codeTypes;
                }

                return _codeTypes;
            }
        }
    }
}
