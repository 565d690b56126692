/*
 * Stores an attendance-pattern KPI portal setup as up to twenty numbered columns. Each column
 * picks roster codes by consolidation set, subsets, code types or codes, and carries labels,
 * colour and display switches. Columns enter through AddColumn, which keeps at most one per column
 * number, and leave through RemoveColumn. Clone copies the base settings and, when deep, gives the
 * copy its own column objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.DatabaseContextConfig;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Reports.KPIPortal
{
    [Serializable]
    [DataContract]
    public class KPIAttendancePattern : KPIPortalBase
    {
        [DataMember]
        private List<KPIAttendancePatternColumn> _columns = new List<KPIAttendancePatternColumn>();

        public KPIAttendancePattern() : base(KPIPortalType.AttendancePatterns)
        {
            // Unit lookup for the session starts by unit code.
            SessionSelType = FindByUnitType.UnitCode;
        }

        public void AddColumn(KPIAttendancePatternColumn col)
        {
            // Null columns and column numbers outside 1 to 20 are ignored without an error.
            if (col.IsNotNull() && col.ColumnNo > 0 && col.ColumnNo < 21)
            {
                // This covers a list left null, since data-contract deserialisation does not run
                // field initialisers.
                if (_columns == null)
                {
                    _columns = new List<KPIAttendancePatternColumn>(1);
                }

                // A column with the same number is replaced and the new one goes at the end, so
                // list order follows insertion, not column number.
                if (_columns.Any(a => a.ColumnNo == col.ColumnNo))
                {
                    _columns.RemoveAll(r => r.ColumnNo == col.ColumnNo);
                }

                _columns.Add(col);
            }
        }

        public void RemoveColumn(int columnNo)
        {
            _columns.RemoveAll(r => r.ColumnNo == columnNo);
        }

        public IReadOnlyList<KPIAttendancePatternColumn> Columns
        {
            // Returns the live list, not a copy, so later AddColumn calls show through it.
            get { return _columns; }
        }

        public override T Clone<T>(bool isCopyDeep)
        {
            KPIAttendancePattern newCopy = base.Clone<KPIAttendancePattern>(isCopyDeep);
            if (isCopyDeep)
            {
                newCopy._columns = new List<KPIAttendancePatternColumn>(0);
                if (!Columns.IsNullOrEmpty())
                {
                    foreach (KPIAttendancePatternColumn col in Columns)
                    {
                        // Each column is member-wise cloned, so its lists such as CodeIDs stay
                        // shared with the source; AddColumn drops any column outside 1 to 20.
                        newCopy.AddColumn(col.Clone());
                    }
                }
            }

            return newCopy as T;
        }
    }

    [Serializable]
    [DataContract]
    public class KPIAttendancePatternColumn
    {
        public KPIAttendancePatternColumn()
        {
            SelectCodesBy = SelectCodesBy.Consolidation;
            // The colour defaults to the login colour at index ContextProperty.cDefaultColor.
            Color = ContextProperty.GetLoginColors()[ContextProperty.cDefaultColor];
        }

        [DataMember]
        public int ColumnNo { get; set; }

        [DataMember]
        public int Color { get; set; }

        [DataMember]
        public string Label1 { get; set; }

        [DataMember]
        public string Label2 { get; set; }

        [DataMember]
        public string ToolTip { get; set; }

        [DataMember]
        public SelectCodesBy SelectCodesBy { get; set; }

        [DataMember]
        public int? RosterCodeSet { get; set; }

        [DataMember]
        public List<int> RosterCodeSubSetIDs { get; set; }

        [DataMember]
        public List<int> CodeTypesIDs { get; set; }

        [DataMember]
        public List<int> NPTypesIDs { get; set; }

        [DataMember]
        public List<int> CodeIDs { get; set; }

        [DataMember]
        public bool ShowDrillDown { get; set; }

        [DataMember]
        public bool ShowCardGraph { get; set; }

        internal KPIAttendancePatternColumn Clone()
        {
            return MemberwiseClone() as KPIAttendancePatternColumn;
        }
    }
}
