/*
 * Holds shared lookups for gender codes, display languages and the statistic kind of a memorised
 * report. Gender data is a small table of GenderInfo values, rebuilt on every read of Genders,
 * which GetGenderByGenderChar searches to turn a code into a full name. GetMainLanguages and
 * DefaultLanguage both expose the same default language code. GetMemorizedStatisticType reads a
 * numeric NTYPE property from a MemorizedReport and maps it to a KindOfStatistics, falling back to
 * ShiftSegment.
 */
using System.Collections.Generic;
using System.Linq;
using PelsaVik.Core.CommonTypes.PolySystem;

namespace PelsaVik.Core.CommonTypes.Common
{
    public static class CommonMethods
    {
        /// <summary>
        /// Codes stored in both GenderChar and GenderString of the table rows;
        /// GetGenderByGenderChar compares upper-cased input against them, so these must stay upper
        /// case to be found.
        /// </summary>
        public const string cGenderMaleChar = "M";
        public const string cGenderFemaleChar = "F";
        public const string cGenderUnspecifiedChar = "U";

        /// <summary>
        /// Full names returned by GetGenderByGenderChar; being private, callers reach them only
        /// through Genders or that method.
        /// </summary>
        private const string cGenderMale = "Male";
        private const string cGenderFemale = "Female";
        private const string cGenderUnspecified = "Unspecified";

        /// <summary>
        /// None is the zero value, so a default Gender is None rather than any of the three named
        /// values.
        /// </summary>
        public enum Gender
        {
            None = 0,
            Male,
            Female,
            Unspecified
        }

        /// <summary>
        /// One row of the gender table; two values are equal only when all three strings match
        /// ordinally.
        /// </summary>
        public struct GenderInfo : System.IEquatable<GenderInfo>
        {
            public string GenderChar { get; set; }
            public string GenderString { get; set; }
            public string Gender { get; set; }

            /// <summary>
            /// Joins the three strings with a dot, e.g. "M.M.Male", and hashes that text, so equal
            /// values always hash alike; GenderChar must be non-null here because ToString is
            /// called on it.
            /// </summary>
            public override int GetHashCode()
            {
                return string.Join(".", new string[] { this.GenderChar.ToString(), this.GenderString, this.Gender }).GetHashCode();
            }

            public override bool Equals(object obj)
            {
                // Null and boxed values of any other type compare unequal.
                if (!(obj is GenderInfo)) return false;

                return this.Equals((GenderInfo)obj);
            }

            public bool Equals(GenderInfo other)
            {
                if (this.Gender != other.Gender || GenderString != other.GenderString || GenderChar != other.GenderChar) return false;

                return (GenderString == other.GenderString && this.Gender == other.Gender && GenderChar == other.GenderChar);
            }

            public static bool operator ==(GenderInfo gender1, GenderInfo gender2)
            {
                return gender1.Equals(gender2);
            }

            public static bool operator !=(GenderInfo gender1, GenderInfo gender2)
            {
                return !gender1.Equals(gender2);
            }

        }
        /// <summary>
        /// Code paired with the first entry of GetMainLanguages and returned by DefaultLanguage.
        /// </summary>
        private static string cDefaultLanguageCode = "en-gb";
        public static readonly string cAmericanLanguageCode = "en-us";

        /// <summary>
        /// Builds a new two-entry list on each call, the default code first and the US code second.
        /// </summary>
        public static List<KeyValuePair<string, string>> GetMainLanguages()
        {
            return new List<KeyValuePair<string, string>>(2)
            {
                new KeyValuePair<string, string>(cDefaultLanguageCode, "English (Australian)"),
                new KeyValuePair<string, string>(cAmericanLanguageCode, "English (US)"),
            };
        }
        public static string DefaultLanguage
        {
            get { return cDefaultLanguageCode; }
        }

        public static string GetGenderByGenderChar(string gender)
        {
            // A null or empty argument yields "Unspecified", while any other input yields a full
            // name such as "Male", or null when no entry matches.
            string result = cGenderUnspecified;
            if (!string.IsNullOrEmpty(gender))
            {
                // The input is upper-cased first, so "f" matches the F row and yields "Female";
                // the three codes are distinct, so SingleOrDefault sees at most one match.
                result = Genders.Where(genderInfo => genderInfo.GenderChar == gender.ToUpper())
                                .Select(genderInfo => genderInfo.Gender)
                                .SingleOrDefault();
            }
            return result;
        }

        /// <summary>
        /// Returns a freshly built three-row list on every read, so changes a caller makes to it
        /// are seen nowhere else.
        /// </summary>
        public static List<GenderInfo> Genders
        {
            get
            {
                return new List<GenderInfo>
                {
                    new GenderInfo { GenderChar = cGenderMaleChar, GenderString = cGenderMaleChar, Gender = cGenderMale },
                    new GenderInfo { GenderChar = cGenderFemaleChar, GenderString = cGenderFemaleChar, Gender = cGenderFemale },
                    new GenderInfo { GenderChar = cGenderUnspecifiedChar, GenderString = cGenderUnspecifiedChar, Gender = cGenderUnspecified }
                };
            }
        }

        public static readonly System.TimeSpan cRegexTimeout = System.TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Falls back to ShiftSegment when the report is null, NTYPE is empty or not an integer, or
        /// the integer is none of the five kinds handled in the switch.
        /// </summary>
        public static KindOfStatistics GetMemorizedStatisticType(MemorizedReport report)
        {
            const string cNTYPE = "NTYPE";

            KindOfStatistics result = KindOfStatistics.ShiftSegment;
            System.Type resultType = null;
            string resultString = string.Empty;
            if (report != null)
            {
                resultString = report.GetProperty(cNTYPE, out resultType);
                int iNType;
                // For example, an NTYPE of "abc" fails TryParse and leaves ShiftSegment, while a
                // number equal to one of the five cases below selects that kind.
                if (!string.IsNullOrEmpty(resultString) && int.TryParse(resultString, out iNType))
                {
                    switch (iNType)
                    {
                        case (int)KindOfStatistics.Position: { result = KindOfStatistics.Position; break; }
                        case (int)KindOfStatistics.ScheduleCodeSelected: { result = KindOfStatistics.ScheduleCodeSelected; break; }
                        case (int)KindOfStatistics.CustomTimes: { result = KindOfStatistics.CustomTimes; break; }
                        case (int)KindOfStatistics.UserDefined: { result = KindOfStatistics.UserDefined; break; }
                        case (int)KindOfStatistics.NoteType: { result = KindOfStatistics.NoteType; break; }
                    }
                }
            }
            return result;
        }


    }
}
