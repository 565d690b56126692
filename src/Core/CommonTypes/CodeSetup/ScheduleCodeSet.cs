/*
 * Models a schedule code set as a list of ordered subsets, each holding its own list of
 * ScheduleCode items and the ID of its set. Both levels create empty lists in their constructors,
 * so a new set or subset can be added to at once without a null check. Both levels order pairs by
 * ID and hand out a PropertyComparer for sorting by a named property.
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
    public class ScheduleCodeSet : PolyObject, IComparer<ScheduleCodeSet>, IAllowSortByProperty<ScheduleCodeSet> {
        public ScheduleCodeSet() {
            this.Initialize();
        }

        [DataMember]
        public List<ScheduleCodeSubSet> SubSets { get; set; }

        private void Initialize() {
            // With a capacity of 0, the list allocates no slots until the first Add.
            this.SubSets = new List<ScheduleCodeSubSet>(0);
        }

        public int Compare(ScheduleCodeSet x, ScheduleCodeSet y) {
            if(x == null) {
                throw new ArgumentNullException("x");
            }

            if(y == null) {
                throw new ArgumentNullException("y");
            }

            return x.ID - y.ID;
        }

        public IComparer<ScheduleCodeSet> GetComparer(string propertyName, ListSortDirection direction) {
            return new PropertyComparer<ScheduleCodeSet>(propertyName, direction);
        }

        [Serializable]
        [DataContract]
        [KnownType(typeof(PolyObject))]
        public class ScheduleCodeSubSet : PolyOrderedObject, IComparer<ScheduleCodeSubSet>, IAllowSortByProperty<ScheduleCodeSubSet> {
            public ScheduleCodeSubSet() {
                this.Initialize();
            }

            private void Initialize() {
                // ScheduleCodeSetID holds 0 until a caller assigns the ID of the owning set.
                this.ScheduleCodeSetID = 0;
                this.ScheduleCodes = new List<ScheduleCode>();
            }

            [DataMember]
            public int ScheduleCodeSetID { get; set; }

            [DataMember]
            public List<ScheduleCode> ScheduleCodes { get; set; }

            public IComparer<ScheduleCodeSubSet> GetComparer(string propertyName, ListSortDirection direction) {
                return new PropertyComparer<ScheduleCodeSubSet>(propertyName, direction);
            }

            public int Compare(ScheduleCodeSubSet x, ScheduleCodeSubSet y) {
                if(x == null) {
                    throw new ArgumentNullException("x");
                }

                if(y == null) {
                    throw new ArgumentNullException("y");
                }

                // Subsets sort by ID only, and their ScheduleCodes lists play no part.
                return x.ID - y.ID;
            }
        }
    }
}
