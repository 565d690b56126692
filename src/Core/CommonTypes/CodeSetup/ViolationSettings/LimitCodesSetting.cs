/*
 * Violation setting that lists included and excluded code IDs along with a threshold value, a
 * label, a period, a calculation type and FTE bounds.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup.ViolationSettings
{
    using Extentions;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [System.Serializable]
    [DataContract]
    public class LimitCodesSetting : ViolationSettingBase
    {
        /// <summary>
        /// Included 
        /// </summary>
        [DataMember]
        public List<int> SelectedCodeIDs { get; set; }

        [DataMember]
        public List<int> ExcludedCodeIDs { get; set; }

        [DataMember]
        public decimal ViolValue { get; set; }

        [DataMember]
        public string Label { get; set; } = string.Empty;

        /// <summary>
        /// This property and those below it have no DataMember attribute, so data-contract
        /// serialization leaves them out.
        /// </summary>
        public MaxHoursCodesPeriod Period { get; set; }

        public CalculationType CalcType { get; set; }

        public bool IsExcludeEmptyDays { get; set; }

        public decimal? FteFrom { get; set; }

        public decimal? FteTo { get; set; }

        /// <summary>
        /// True when empty days are excluded or ExcludedCodeIDs holds at least one ID, as tested by
        /// the IsNullOrEmpty extension.
        /// </summary>
        public bool InRowExcluding => IsExcludeEmptyDays || !ExcludedCodeIDs.IsNullOrEmpty();
    }
}
