/*
 * Defines due date types and subtypes as serializable ordered objects. Each can order a pair of
 * instances by ID and hand out a property-based comparer for sorting by a named property. Both
 * constructors call Initialize, so every property starts at a known zero, false, empty or null
 * value. DueDateTypeReportRecord adds no members of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class DueDateType : PolyOrderedObject, IComparer<DueDateType>, IAllowSortByProperty<DueDateType> {
        public DueDateType() {
            this.Initialize();
        }

        [DataMember]
        public string ExpirationWarning { get; set; }

        [DataMember]
        public int? LocalStringID { get; set; }

        [DataMember]
        public bool IsSecure { get; set; }

        [DataMember]
        public bool IsBOSS { get; set; }

        [DataMember]
        public int WarnDays { get; set; }

        [DataMember]
        public int DaysToExpire { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so data contract serialization neither writes nor reads it,
        /// and a received copy holds false.
        /// </summary>
        public bool IsAllSubtypesRequired { get; set; }

        private void Initialize() {
            this.LocalStringID = null;
            this.ExpirationWarning = string.Empty;
            this.IsSecure = false;
            this.IsBOSS = false;
            this.WarnDays = 0;
            this.DaysToExpire = 0;
            this.IsAllSubtypesRequired = false;
        }

        /// <summary>
        /// Orders by ID alone through subtraction: IDs 3 and 7 give -4, so x sorts first, and equal
        /// IDs give 0. A null for either argument throws ArgumentNullException.
        /// </summary>
        public int Compare(DueDateType x, DueDateType y) {
            if(x == null) {
                throw new ArgumentNullException("x");
            }

            if(y == null) {
                throw new ArgumentNullException("y");
            }

            return x.ID - y.ID;
        }

        /// <summary>
        /// Builds a new PropertyComparer from the given property name and direction on each call;
        /// this instance's own values play no part.
        /// </summary>
        public IComparer<DueDateType> GetComparer(string propertyName, ListSortDirection direction) {
            return new PropertyComparer<DueDateType>(propertyName, direction);
        }
    }
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class DueDateSubType : PolyOrderedObject, IComparer<DueDateSubType>, IAllowSortByProperty<DueDateSubType> {
        public DueDateSubType() {
            this.Initialize();
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the DueDateReminderID.
        /// </summary>
        [DataMember]
        public int DueDateReminderID { get; set; }

        private void Initialize() {
            this.DueDateReminderID = 0;
            this.Title = string.Empty;
        }

        /// <summary>
        /// Uses the same ID ordering as DueDateType.Compare, so Title and DueDateReminderID have no
        /// effect on the order.
        /// </summary>
        public int Compare(DueDateSubType x, DueDateSubType y) {
            if(x == null) {
                throw new ArgumentNullException("x");
            }

            if(y == null) {
                throw new ArgumentNullException("y");
            }

            return x.ID - y.ID;
        }

        public IComparer<DueDateSubType> GetComparer(string propertyName, ListSortDirection direction) {
            return new PropertyComparer<DueDateSubType>(propertyName, direction);
        }
    }
    [KnownType(typeof (PolyObject))]
    public class DueDateTypeReportRecord : PolyOrderedObject {
        public DueDateTypeReportRecord() {}
    }
}
