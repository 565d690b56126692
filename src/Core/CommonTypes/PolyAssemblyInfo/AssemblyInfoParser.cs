/*
 * Builds display and full version strings from an assembly Version. The Build number packs a
 * service-pack number in its first two digits and an update number in its last two. An optional
 * assembly-level MinorUpdateVersion attribute supplies a suffix that is written after the update.
 */
using System;

namespace PelsaVik.Core.CommonTypes.PolyAssemblyInfo
{
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
    public sealed class MinorUpdateVersion : Attribute
    {
        private string _minorUpdateVersion;

        public string MinorVersionString
        {
            get { return _minorUpdateVersion; }
        }

        public MinorUpdateVersion()
            : this(string.Empty)
        {
        }

        public MinorUpdateVersion(string minorUpdateVersion)
        {
            _minorUpdateVersion = minorUpdateVersion;
        }
    }

    public static class AssemblyInfoParser
    {
        private const string cVersion = "Version";

        /// <summary>
        /// Build is padded to four digits and split: build 305 becomes "0305", giving SP "03" and
        /// update "05". A build above 9999 keeps only its first four digits.
        /// </summary>
        private static string GetVersionSP(int build)
        {
            return build.ToString("0000").Substring(0, 2);
        }
        private static string GetVersionUpdate(int build)
        {
            return build.ToString("0000").Substring(2, 2);
        }
        private static string GetVersionYear(Version ver)
        {
            string result = string.Empty;

            if (ver != null)
            {
                result = ver.Minor.ToString("00");
            }

            return result;
        }

        public static string GetAppVersion(Version ver, MinorUpdateVersion minorUpdateVersion = null)
        {
            string result = string.Empty;

            // Minor must be positive or the result is an empty string; it is printed as two digits
            // after a literal 20.
            if (ver != null && ver.Minor > 0)
            {
                int version = 0;

                string spVersion = string.Empty;
                string updateVersion = string.Empty;

                if (int.TryParse(GetVersionSP(ver.Build), out version))
                {
                    spVersion = (version > 0 ? string.Format(" SP {0}", version.ToString()) : string.Empty);
                }

                if (int.TryParse(GetVersionUpdate(ver.Build), out version))
                {
                    if (version > 0)
                    {
                        // With build 305 and suffix a this gives " SP 3" and " Update 5a"; when
                        // the update is 00, only the bare suffix is appended, without a space.
                        updateVersion = string.Format(" Update {0}{1}", version.ToString(), (minorUpdateVersion != null ? minorUpdateVersion.MinorVersionString : string.Empty));
                    }
                    else
                    {
                        updateVersion = (minorUpdateVersion != null ? minorUpdateVersion.MinorVersionString : string.Empty);
                    }
                }

                result = string.Format("{0} 20{1}{2}{3}",
                                       cVersion,
                                       GetVersionYear(ver),
                                       spVersion,
                                       updateVersion);
            }

            return result;
        }
        public static string GetAppFullVersion(Version ver)
        {
            string result = string.Empty;

            if (ver != null && ver.Minor > 0)
            {
                result = string.Format("{0}.{1}.{2}{3}.{4}",
                                       ver.Major.ToString(), ver.Minor.ToString("00"), GetVersionSP(ver.Build), GetVersionUpdate(ver.Build), ver.Revision.ToString("0000"));
            }

            return result;
        }

    }

}
