/*
 * Describes a pay group as an ordered object that also serves as a comparer, a property sort
 * provider and an equality comparer, all keyed on ID.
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
    public class PayGroup : PolyOrderedObject, IComparer<PayGroup>, IAllowSortByProperty<PayGroup>, IEqualityComparer<PayGroup> {
        /// <summary>
        /// Not marked DataMember, so it is left out of data contract serialization; the constructor
        /// sets it to zero.
        /// </summary>
        public decimal FTEHours { get; set; }

        public PayGroup() {
            FTEHours = decimal.Zero;
        }

        public int Compare(PayGroup x, PayGroup y) {
            if(x == null) {
                throw new ArgumentNullException("x");
            }

            if(y == null) {
                throw new ArgumentNullException("y");
            }

            return x.ID - y.ID;
        }

        public IComparer<PayGroup> GetComparer(string propertyName, ListSortDirection direction) {
            return new PropertyComparer<PayGroup>(propertyName, direction);
        }

        /// <summary>
        /// One null or two nulls give false. Otherwise only ID counts, so two groups with ID 4 but
        /// different FTEHours are equal.
        /// </summary>
        public bool Equals(PayGroup x, PayGroup y) {
            if(x == null || y == null) {
                return false;
            }

            return x.ID == y.ID;
        }

        public int GetHashCode(PayGroup obj) {
            if(obj == null) {
                throw new ArgumentNullException("obj");
            }

            // Hashes the ID, as Equals compares it.
            return obj.ID.GetHashCode();
        }
    }
}
