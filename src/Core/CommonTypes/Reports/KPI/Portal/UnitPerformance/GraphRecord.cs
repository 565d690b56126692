/*
 * Serializable graph entry built from a record type and one or more unit IDs. Code and descriptor
 * default to empty and the subset flag to false.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal.UnitPerformance;

using System;
using System.Collections.Generic;

using PelsaVik.Reports.KPI;

[Serializable]
public sealed class GraphRecord : DashboardUniqueIDObject
{
    public GraphRecord(RecordType recType, List<int> unitIDs) : base(recType, unitIDs)
    {
        Code = string.Empty;
        Descriptor = string.Empty;
        IsUnitFromSubset = false;
    }

    /// <summary>
    /// The single-unit constructor wraps the ID in a one-element list.
    /// </summary>
    public GraphRecord(RecordType recType, int unitID) : base(recType, new List<int>(1) { unitID })
    {
        Code = string.Empty;
        Descriptor = string.Empty;
        IsUnitFromSubset = false;
    }

    /// <summary>
    /// MemberwiseClone makes a shallow copy, so reference fields are shared with the original.
    /// </summary>
    internal GraphRecord Clone() => this.MemberwiseClone() as GraphRecord;

    public string Code { get; set; }

    public string Descriptor { get; set; }

    public bool IsUnitFromSubset { get; set; }
}
