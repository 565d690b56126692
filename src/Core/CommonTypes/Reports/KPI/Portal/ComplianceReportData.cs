/*
 * Builds a compliance report from a saved KPICompliance settings object by copying its selection,
 * filter, date and descriptor fields and adding a cloned copy of each of its columns. The instance
 * then carries the card and staff result lists, the IDs of the units that were run, the period,
 * and the current sort column and order for display.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal;

using System.Collections.Generic;

using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Reports.KPIPortal;

/// <summary>
///   Compliance Report Data
/// </summary>
public class ComplianceReportData : KPICompliance
{
    /// <summary>
    ///   Initializes a new instance of the <see cref="ComplianceReportData" /> class.
    /// </summary>
    /// <param name="settings">
    ///   The settings.
    /// </param>
    public ComplianceReportData(KPICompliance settings)
    {
        // A null settings argument leaves every inherited field at its default and adds no
        // columns.
        if (settings != null)
        {
            ID = settings.ID;
            Period = settings.Period;
            AdditionalSecurity = settings.AdditionalSecurity;
            IsExcludeUnitsWithoutRosters = settings.IsExcludeUnitsWithoutRosters;
            IsAutoSelectUnits = settings.IsAutoSelectUnits;
            StartMinus = settings.StartMinus;
            FilterList = settings.FilterList;
            FilterSelect = settings.FilterSelect;
            FilterType = settings.FilterType;
            BeginDate = settings.BeginDate;
            EndDate = settings.EndDate;
            Code = settings.Code;
            Descriptor = settings.Descriptor;
            // SessionSelType is seeded from DefaultSelType, so each new report starts in the
            // default selection mode.
            SessionSelType = settings.DefaultSelType;
            DefaultSelType = settings.DefaultSelType;
            SelectedUnitIDs = settings.SelectedUnitIDs;

            // Columns is skipped when IsNullOrEmpty reports it as null or empty; otherwise each
            // column goes through its own Clone before AddColumn, so the report does not add the
            // settings' column objects themselves.
            if (!settings.Columns.IsNullOrEmpty())
            {
                foreach (KPIComplianceColumn column in settings.Columns)
                {
                    AddColumn(column.Clone());
                }
            }
        }
    }

    /// <summary>
    /// Trend is static and fixed at TrendValue.Day for every compliance report.
    /// </summary>
    public static TrendValue Trend => TrendValue.Day;

    public IReadOnlyList<ComplianceCardRecord> ComplianceCardRecords { get; set; }

    public IReadOnlyList<ComplianceStaffRecord> ComplianceStaffRecords { get; set; }

    public DateRange Period { get; set; }

    public List<int> RanUnitIDs { get; set; }

    /// <summary>
    /// Defaults to an empty string rather than null until a sort column is chosen.
    /// </summary>
    public string SortColumn { get; set; } = string.Empty;

    public int SortOrder { get; set; }
}
