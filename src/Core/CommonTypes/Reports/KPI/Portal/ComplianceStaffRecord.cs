/*
 * Holds one staff member's identity, position and hours figures along with a list of per-column
 * compliance indicators. Clone gives a copy whose indicator list is rebuilt from clones of each
 * indicator.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal;

using System.Collections.Generic;
using System.Linq;

using PelsaVik.Core.CommonTypes.Extentions;

public sealed class ComplianceStaffRecord
{
    /// <summary>
    /// Exposed read-only through StaffIndicators; only the constructor and Clone set it.
    /// </summary>
    private List<ComplianceIndicatorRecord> _staffIndicators;

    public ComplianceStaffRecord(List<ComplianceIndicatorRecord> staffIndicators)
    {
        _staffIndicators = staffIndicators;
    }

    public string EmployeeID { get; set; }

    public string FirstName { get; set; }

    public decimal HFTE { get; set; }

    public string LastName { get; set; }

    public string MultiHistory { get; set; }

    public string PositionCode { get; set; }

    public int PositionID { get; set; }

    public int StaffID { get; set; }

    public List<ComplianceIndicatorRecord> StaffIndicators => _staffIndicators;

    public ComplianceStaffRecord Clone()
    {
        var copy = this.MemberwiseClone() as ComplianceStaffRecord;

        // A null or empty list is not rebuilt, so the copy keeps the original's reference.
        if (!StaffIndicators.IsNullOrEmpty())
        {
            copy._staffIndicators = StaffIndicators.Select(s => s.Clone()).ToList();
        }

        return copy;
    }
}
