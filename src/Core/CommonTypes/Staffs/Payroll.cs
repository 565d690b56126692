/*
 * Describes one payroll entry for a staff member as a data contract. Alongside the payroll type's
 * ID it carries that type's code, descriptor and label, plus a security ID and flag. The
 * constructor resets each of its own fields, and the class offers an ID-based comparer and a
 * factory for sorting by a named property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.Staffs
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class Payroll : PolyOrderedObject, IComparer<Payroll>, IAllowSortByProperty<Payroll>
    {
        public Payroll()
        {
            Initialize();
        }

        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public int StaffID { get; set; }
        [DataMember]
        public int PayrollTypeID { get; set; }
        [DataMember]
        public string PayrollTypeCode { get; set; }
        [DataMember]
        public string PayrollTypeDescriptor { get; set; }
        [DataMember]
        public string PayrollTypeLabel { get; set; }
        [DataMember]
        public int SecurityID { get; set; }
        [DataMember]
        public bool IsSecurity { get; set; }

        private void Initialize()
        {
            Name = String.Empty;
            // Date is nullable but starts as DateTime.MinValue rather than null, so a null Date
            // only appears when something assigns it afterwards.
            Date = DateTime.MinValue;
            StaffID = 0;
            PayrollTypeID = 0;
            PayrollTypeCode = String.Empty;
            PayrollTypeDescriptor = String.Empty;
            PayrollTypeLabel = String.Empty;
            SecurityID = 0;
            IsSecurity = false;
        }

        /// <summary>
        /// Returns x.ID minus y.ID, so a negative result puts x first. Either argument being null
        /// throws.
        /// </summary>
        public int Compare(Payroll x, Payroll y)
        {
            if (x == null) throw new ArgumentNullException("x");
            if (y == null) throw new ArgumentNullException("y");
            return (x.ID - y.ID);
        }

        /// <summary>
        /// Builds a PropertyComparer for the named property and sort direction.
        /// </summary>
        public IComparer<Payroll> GetComparer(string propertyName, ListSortDirection direction)
        {
            return new PropertyComparer<Payroll>(propertyName, direction);
        }
	}
}
