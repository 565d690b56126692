using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    /// <summary>
    /// Violation indicator class
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class ViolationPriority : ViolationType
    {
        /// <summary>
        /// Violation priority
        /// </summary>
        public CheckPriority Priority { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">Violation type</param>
        public ViolationPriority(ViolationTypes type)
            : base(type)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">Violation type</param>
        /// <param name="report">Report</param>
        /// <param name="warning">Warning</param>
        /// <param name="restricted">Restricted</param>
        public ViolationPriority(ViolationTypes type, byte report, byte warning, byte restricted)
            : base(type)
        {
            // Priority holds every flag whose byte is non-zero.
            Priority = RestrictedPriority(report, warning, restricted);
        }

        /// <summary>
        /// Restricted priority
        /// </summary>
        /// <param name="report">Report</param>
        /// <param name="warning">Warning</param>
        /// <param name="restricted">Restricted</param>
        /// <returns>Check priority</returns>
        private static CheckPriority RestrictedPriority(byte report, byte warning, byte restricted)
        {
            // Each byte is read only as zero or non-zero. For example, report=1, warning=0,
            // restricted=5 gives Report | Restricted.
            return (CheckPriority)(WarningPriority(report, warning) | (restricted > 0 ? CheckPriority.Restricted : 0));
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">Violation type</param>
        /// <param name="report">Report</param>
        /// <param name="warning">Warning</param>
        public ViolationPriority(ViolationTypes type, byte report, byte warning)
            : base(type)
        {
            // This overload never sets Restricted. The single-argument constructor leaves Priority
            // at its default value.
            Priority = WarningPriority(report, warning);
        }

        /// <summary>
        /// Warning priority
        /// </summary>
        /// <param name="report">Report</param>
        /// <param name="warning">Warning</param>
        /// <returns>Check priority</returns>
        private static CheckPriority WarningPriority(byte report, byte warning)
        {
            // Both flags can be set together. report=2, warning=1 gives Report | Warning, and two
            // zeros give no flags.
            return (CheckPriority)((report > 0 ? CheckPriority.Report : 0) | (warning > 0 ? CheckPriority.Warning : 0));
        }
    }
}
