/*
 * Serializable, named set of schedule filter choices: ID lists for positions, hired shifts, staff,
 * skills, consolidation subsets and roles, an optional consolidation set, and an XML element with
 * the full criteria. The class also serves as comparer, equality comparer and per-property sorter
 * for its own type. Ordering and equality use only the ID inherited from PolyObject.
 * Property-based sorting is handed to PropertyComparer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Linq;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;
using PelsaVik.Core.CommonTypes.CustomAttributes;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    [Serializable, DataContract, KnownType(typeof(PolyObject))]
    public class ScheduleFilter : PolyObject, IComparer<ScheduleFilter>, IEqualityComparer<ScheduleFilter>, IAllowSortByProperty<ScheduleFilter>
    {
        public ScheduleFilter()
        {
            Initialize();
        }

        /// <summary>
        /// The pattern accepts 1 to 30 characters other than line breaks. The empty name set by
        /// Initialize does not match it.
        /// </summary>
        [DataMember]
        [Validation(LengthPattern = "^.{1,30}$")]
        public string Name { get; set; }

        [DataMember]
        public List<int>? Positions { get; set; }

        [DataMember]
        public List<int>? HiredShifts { get; set; }

        [DataMember]
        public List<int>? Staff { get; set; }

        [DataMember]
        public List<int>? Skills { get; set; }

        [DataMember]
        public int? ConsolidationSet { get; set; }

        [DataMember]
        public List<int>? ConsolidationSubSets { get; set; }

        [DataMember]
        public List<int>? Roles { get; set; }

        /// <summary>
        /// An Xml element having complete filters data.
        /// </summary>
        [DataMember]
        public XElement? FilterCriteriasXml { get; set; }


        private void Initialize()
        {
            Name = string.Empty;
            Positions = null;
            HiredShifts = null;
            Staff = null;
            Skills = null;
            FilterCriteriasXml = null;
            ConsolidationSubSets = null;
            ConsolidationSet = null;
        }


        public override string ToString()
        {
            return Name;
        }


        #region IComparer and IEqualityComparer members

        /// <summary>
        /// Orders by ID ascending by returning the difference: IDs 3 and 7 give -4, so x sorts
        /// first. Unlike Equals, a null argument throws ArgumentNullException.
        /// </summary>
        public int Compare(ScheduleFilter x, ScheduleFilter y)
        {
            if (x == null)
            {
                throw new ArgumentNullException(nameof(x));
            }

            if (y == null)
            {
                throw new ArgumentNullException(nameof(y));
            }

            return x.ID - y.ID;
        }

        /// <summary>
        /// Two filters are equal only by ID, whatever their names or criteria. If either is null
        /// the result is false, including when both are null.
        /// </summary>
        public bool Equals(ScheduleFilter x, ScheduleFilter y)
        {
            if (x == null || y == null)
            {
                return false;
            }

            return x.ID == y.ID;
        }

        /// <summary>
        /// Hashes the ID, the only field that Equals compares.
        /// </summary>
        public int GetHashCode(ScheduleFilter obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            return obj.ID.GetHashCode();
        }

        #endregion Icomparer and IEqualityComparer members

        #region IAllowSortByProperty Members

        /// <summary>
        /// Returns a new PropertyComparer for the named property and direction on each call; the
        /// receiving instance's own data is not used.
        /// </summary>
        public IComparer<ScheduleFilter> GetComparer(string propertyName, ListSortDirection direction)
        {
            return new PropertyComparer<ScheduleFilter>(propertyName, direction);
        }

        #endregion IAllowSortByProperty Members
    }
}
