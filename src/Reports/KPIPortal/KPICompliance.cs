/*
 * Stores a compliance KPI portal setup as numbered columns. Each column names a type, a subtype
 * selection and subtype IDs, two caption rows, a day count and a position-subset filter. Column
 * handling and cloning follow the attendance pattern: one column per number, replacement on
 * re-add, and deep clones that hold member-wise copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Reports.KPIPortal
{
    [Serializable]
    [DataContract]
    public class KPICompliance : KPIPortalBase
    {
        [DataMember]
        private List<KPIComplianceColumn> _columns = new List<KPIComplianceColumn>();

        public KPICompliance() : base(KPIPortalType.Compliance)
        {
        }

        public IReadOnlyList<KPIComplianceColumn> Columns
        {
            get { return _columns; }
        }

        public void AddColumn(KPIComplianceColumn col)
        {
            // Only a positive column number is accepted, with no upper bound; a new column starts
            // at 0, so it must be numbered before it can be added.
            if (col.IsNotNull() && col.ColumnNumber > 0)
            {
                if (_columns == null)
                {
                    _columns = new List<KPIComplianceColumn>(1);
                }

                // A column with the same number is removed first, so re-adding number 3 replaces
                // the old column 3.
                if (_columns.Any(a => a.ColumnNumber == col.ColumnNumber))
                {
                    _columns.RemoveAll(r => r.ColumnNumber == col.ColumnNumber);
                }

                _columns.Add(col);
            }
        }

        public void RemoveColumn(int columnNo)
        {
            _columns.RemoveAll(r => r.ColumnNumber == columnNo);
        }

        public override T Clone<T>(bool isCopyDeep)
        {
            KPICompliance newCopy = base.Clone<KPICompliance>(isCopyDeep);
            if (isCopyDeep)
            {
                // The copy gets a fresh list, and each source column is member-wise cloned, so its
                // SDB4SubtypeIDs and ConsolidationSubsetIDs lists remain shared with the source.
                newCopy._columns = new List<KPIComplianceColumn>(0);
                if (!Columns.IsNullOrEmpty())
                {
                    foreach (KPIComplianceColumn col in Columns)
                    {
                        newCopy.AddColumn(col.Clone());
                    }
                }
            }

            return newCopy as T;
        }
    }

    [Serializable]
    [DataContract]
    public class KPIComplianceColumn
    {
        [DataMember]
        public int ColumnNumber { get; set; }

        [DataMember]
        public int SDB4Type { get; set; }

        [DataMember]
        public SDB4SubtypesType SDB4SubtypesType { get; set; }

        [DataMember]
        public List<int> SDB4SubtypeIDs { get; set; }

        [DataMember]
        public string Row1 { get; set; }

        [DataMember]
        public string Row2 { get; set; }

        [DataMember]
        public int ExpDays { get; set; }

        [DataMember]
        public PositionSubsetsType PositionSubsetsType { get; set; }

        [DataMember]
        public int? ConsolidationSet { get; set; }

        [DataMember]
        public List<int> ConsolidationSubsetIDs { get; set; }

        public KPIComplianceColumn()
        {
            // New columns select any subtype and all position subsets.
            SDB4SubtypesType = SDB4SubtypesType.Any;
            PositionSubsetsType = PositionSubsetsType.All;
            ColumnNumber = 0;
        }

        internal KPIComplianceColumn Clone()
        {
            return MemberwiseClone() as KPIComplianceColumn;
        }
    }
}
