namespace PelsaVik.Core.CommonTypes.Reports.Setup;

using System;
using System.Collections.Generic;

using Common;

/// <summary>
/// Saved automatic recoding rules, always under ReportType.AUTOMATICRECODINGSETUP.
/// </summary>
public sealed class AutomaticRecodingSetup : MemorisedSettings
{
    /// <summary>
    /// Parameterless form sets only the report ID; the other base values stay default.
    /// </summary>
    public AutomaticRecodingSetup()
    {
        ReportID = ReportType.AUTOMATICRECODINGSETUP;
    }

    public AutomaticRecodingSetup(int culture, int? ownerUserID, bool isPublish, string proAct8ReportName) : base(ReportType.AUTOMATICRECODINGSETUP, culture, ownerUserID, isPublish, proAct8ReportName)
    {
    }

    /// <summary>
    ///   Gets or sets the list of RecodingPeriodSetup.
    /// </summary>
    public List<RecodingPeriod> RecodingPeriods { get; set; }

    /// <summary>
    /// One recoding period with its filters and ordered rules.
    /// </summary>
    public sealed class RecodingPeriod
    {
        public RecodingPeriod(int automaticRecodingSetupID, int id)
        {
            AutomaticRecodingSetupID = automaticRecodingSetupID;
            ID = id;
        }

        /// <summary>
        ///   Gets the recode daily status setup ID.
        /// </summary>
        public int ID { get; }

        /// <summary>
        ///   Gets the automatic recoding setup ID.
        /// </summary>
        public int AutomaticRecodingSetupID { get; }

        /// <summary>
        ///   Gets or sets the period.
        /// </summary>
        public DateRange Period { get; set; }

        /// <summary>
        ///   Gets or sets the pay group ID.
        /// </summary>
        public List<int> PayGroupIDs { get; set; }

        /// <summary>
        ///   Gets or sets the position ID.
        /// </summary>
        public List<int> PositionIDs { get; set; }

        /// <summary>
        ///   Gets or sets the position consolidation ID.
        /// </summary>
        public int? ConsolidationSet { get; set; }

        /// <summary>
        ///   Gets or sets the position consolidation sub-set ID.
        /// </summary>
        public List<int> ConsolidationSubSets { get; set; }

        /// <summary>
        /// Gets or sets the staff hired status IDs.
        /// </summary>
        public List<int> HiredStatusIDs { get; set; }

        /// <summary>
        /// Schedule code consolidation set the rules apply within.
        /// </summary>
        public int ScheduleCodeConsolidationSet { get; set; }

        /// <summary>
        ///   Gets or sets the RecodeType{Day, Fortnight}.
        /// </summary>
        public RecodeType RecodingType { get; set; }

        /// <summary>
        ///   Gets or sets a value indicating whether IsEachSaveRecode.
        /// </summary>
        public bool IsEachSaveRecode { get; set; }

        /// <summary>
        ///   Gets or sets a value indicating whether IsActive.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Rules applied within this period; Ordering on each rule sets their order.
        /// </summary>
        public List<RecodingRule> RecodingRules { get; set; }

        public List<int> HDF1IDs { get; set; }

        public List<int> HDF2IDs { get; set; }
    }

    public sealed class RecodingRule
    {
        public RecodingRule(int id)
        {
            ID = id;
        }

        /// <summary>
        ///   Gets RecodeRuleSetup ID.
        /// </summary>
        public int ID { get; }

        /// <summary>
        ///   Gets or sets the ScheduleCodeSubsetIDs.
        /// </summary>
        public List<int> ScheduleCodeSubsetIDs { get; set; }

        /// <summary>
        ///   Gets or sets the HoursOver.
        /// </summary>
        public decimal HoursOver { get; set; }

        /// <summary>
        ///   Gets or sets choose.
        /// </summary>
        public Choose ChooseType { get; set; }

        /// <summary>
        ///   Gets or sets the SelectedDays.
        /// </summary>
        public RuleDayOfWeek SelectedDays { get; set; }

        /// <summary>
        ///   Gets or sets the RecodeScheduleCodeID.
        /// </summary>
        public int RecodeScheduleCodeID { get; set; }

        /// <summary>
        ///   Gets or sets the Ordering.
        /// </summary>
        public int Ordering { get; set; }
    }

    /// <summary>
    /// Single-value condition; ChooseBetween adds a second bound.
    /// </summary>
    public class Choose
    {
        public Choose(decimal val)
        {
            Val1 = val;
        }

        public decimal Val1 { get; }
    }

    public sealed class ChooseBetween : Choose
    {
        public ChooseBetween(decimal val1, decimal val2) : base(val1)
        {
            Val2 = val2;
        }

        public decimal Val2 { get; }
    }

    /// <summary>
    /// Flags, so days combine with bitwise OR; Monday | Friday is 17, and Holiday (128) can be
    /// mixed with weekdays.
    /// </summary>
    [Flags]
    public enum RuleDayOfWeek
    {
        /// <summary>
        /// None means no day is selected.
        /// </summary>
        None = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 4,
        Thursday = 8,
        Friday = 16,
        Saturday = 32,
        Sunday = 64,
        Holiday = 128
    }

    /// <summary>
    /// None is the default when no recode type is set.
    /// </summary>
    public enum RecodeType
    {
        None,
        Day,
        Fortnight
    }
}
