/*
 * Defines a task as a PolyObject with a task type ID and a colour, both serialised as data
 * members. It also holds the hour constants that split a day into three eight-hour segments. Tasks
 * are ordered, compared for equality and hashed by ID alone, and they can also be sorted by a
 * named property through PropertyComparer.
 */
namespace PelsaVik.Core.CommonTypes.Tasks {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    using PelsaVik.Core.CommonTypes.Base;
    using PelsaVik.Core.CommonTypes.CodeSetup;
    using PelsaVik.Core.CommonTypes.Interfaces;
    using PelsaVik.Core.CommonTypes.Schedules;
    using PelsaVik.Core.CommonTypes.Utils;

    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class Task : PolyObject, IAllowSortByProperty<Task>, IComparer<Task>, IEqualityComparer<Task> {

        #region cSegment...Start

        /// <summary>
        /// AM runs from 07:00 to 15:00, PM from 15:00 to 23:00, and night from 23:00 to 07:00 the
        /// next day, since 23 + 8 = 31 hours.
        /// </summary>
        public const int cAMSegmentStart = 7;

        public const int cPMSegmentStart = 15;

        public const int cNightSegmentStart = 23; // 11 PM

        #endregion

        public const int cSegmentDuration = 8; // working hours

        public static TimeSpan FifteenMinutes { get; } = TimeSpan.FromMinutes(15);

        public static TimeSpan OneDay { get; } = TimeSpan.FromDays(1);

        [DataMember]
        public int TaskTypeID { get; set; }

        [DataMember]
        public int Color { get; set; }

        public override String ToString() {
            return this.Code;
        }

        #region IAllowSortByProperty<Task> Members

        /// <summary>
        /// Both arguments must be non-null. The sign of the ID difference gives the order: for
        /// example, IDs 3 and 5 give -2, so x sorts first.
        /// </summary>
        public int Compare(Task x, Task y) {
            if (x == null) {
                throw new ArgumentNullException("x");
            }

            if (y == null) {
                throw new ArgumentNullException("y");
            }

            // ReSharper disable PossibleNullReferenceException
            return x.ID - y.ID;
            // ReSharper restore PossibleNullReferenceException
        }

        /// <summary>
        /// propertyName and direction go straight to PropertyComparer.
        /// </summary>
        IComparer<Task> IAllowSortByProperty<Task>.GetComparer(String propertyName, ListSortDirection direction) {
            return new PropertyComparer<Task>(propertyName, direction);
        }

        #endregion

        #region IEqualityComparer<Task> Members

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IEqualityComparer&lt;Task&gt;
        /// reference. A null in either argument gives false, even when both are null.
        /// </summary>
        bool System.Collections.Generic.IEqualityComparer<Task>.Equals(Task x, Task y) {
            if ((x == null) || (y == null)) {
                return false;
            }

            return x.ID == y.ID;
        }

        /// <summary>
        /// Unlike Equals, a null argument throws here.
        /// </summary>
        int System.Collections.Generic.IEqualityComparer<Task>.GetHashCode(Task obj) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }

            // The hash uses the ID, as Equals does.
            return obj.ID.GetHashCode();
        }

        #endregion

    }
}
