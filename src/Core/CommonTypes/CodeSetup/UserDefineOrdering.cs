/*
 * Serializable ordering entry that can hold nested selected entries and is tagged with an ordering
 * type whose numeric values are fixed. An entry with no ObjectID counts as a sub-set. Deep cloning
 * recurses into SelectedObjects. The equality comparer checks ID, Ordering, ObjectID and ParentID,
 * then compares the nested lists element by element with the same comparer, so the whole tree is
 * checked. OrderType and LinkedID take no part in equality.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    using System;
using System.ComponentModel;
using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using Base;
    using CustomAttributes;
    using Extentions;
    using Interfaces;

    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class UserDefineOrdering: PolyOrderedObject, IComparer<UserDefineOrdering>, IAllowSortByProperty<UserDefineOrdering>, IEqualityComparer<UserDefineOrdering>
    {
        public UserDefineOrdering()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize leaves ObjectID null, so a newly built entry reports true until an ObjectID
        /// is given.
        /// </summary>
        public bool IsSubset { get { return !ObjectID.HasValue; } }

        /// <summary>
        /// None is 0, and every other member has an explicit value, so reordering or adding members
        /// does not shift the existing numbers.
        /// </summary>
        [Serializable]
        public enum OrderingType
        {
            None,
            [TableName("UNIT")] Unit = 252, //0xFC
            [TableName("GRP")] Group = 253, //0xFD
            Division = 254, //0xFE
            [TableName("POSITION")] Position = 215, //0xD7
            DefaultSCodes = 212, //0xD4
            Skills = 239, //0xEF
            GroupSCodes = 291, //0x123
            RostersReportSCodes = 293, //0x125
            EducationAndOrientation = 244, //0xF4
            DueDateReminder = 264, //0x108
            UnitReportDefaultOrdering = 289, //0x121

            [TableName("STAFF")]
            Staff = 363,
            HiredStatus = 453,

            [TableName("STAFF", Description = "Rolling Group Staff Ordering(P-L)")]
            RollingGroupStaff = 469,

            Payroll = 225, 
            DailyStaffingUnit = 512, // 0x200
            IDENTIFIERS_ORDERING = 520,

            [TableName("STAFF", Description = "Team Rostering staff ordering")]
            TEAM_ROSTER_STAFF = 532,
            TEAMROLE_ORDERING = 539, // Order for the teams roles
		}

        [DataMember]
        public List<UserDefineOrdering> SelectedObjects { get; set; }

        [DataMember]
        public int? ObjectID { get; set; }

        [DataMember]
        public int? LinkedID { get; set; }

        [DataMember]
        public OrderingType OrderType { get; set; }

        [DataMember]
        public int? ParentID { get; set; }

        #region Helper methods

        private void Initialize()
        {
            SelectedObjects = null;
            // Ordering starts at int.MaxValue, so an entry without an assigned order comes after
            // every entry with a smaller Ordering in an ascending sort.
            Ordering = int.MaxValue;
            ObjectID = null;
            LinkedID = null;
            OrderType = OrderingType.None;
            ParentID = null;
        }

        #endregion

        public override T Clone<T>(bool isCopyDeep)
        {
            // If the base clone is not a UserDefineOrdering, the cast gives null, the nested-list
            // step is skipped and null is returned.
            var clone = base.Clone<T>(isCopyDeep) as UserDefineOrdering;

            // A shallow copy keeps SelectedObjects as the base clone left it, while a deep copy
            // rebuilds the list from deep clones of each element, recursing through every nested
            // level.
            if (clone.IsNotNull() && isCopyDeep && SelectedObjects.IsNotNull())
            {
                clone.SelectedObjects = SelectedObjects.Select(s => s.Clone<UserDefineOrdering>(isCopyDeep)).ToList();
            }

            return clone as T;
        }

        public int Compare(UserDefineOrdering x, UserDefineOrdering y)
        {
            if (x == null) { throw new ArgumentNullException("x");}
            if (y == null) { throw new ArgumentNullException("y");}

            // The sign of the ID difference gives the order, and a null on either side throws
            // ArgumentNullException.
            return x.ID - y.ID;
        }

        public IComparer<UserDefineOrdering> GetComparer(string propertyName, ListSortDirection direction)
        {
            return new PropertyComparer<UserDefineOrdering>(propertyName, direction);
        }

        bool IEqualityComparer<UserDefineOrdering>.Equals(UserDefineOrdering x, UserDefineOrdering y)
        {
            // Any null argument, two nulls included, yields false.
            if (x == null || y == null) return false;

            if (x.ID != y.ID) return false;

            if (x.Ordering != y.Ordering) return false;

            if (x.ObjectID != y.ObjectID) return false;

            if (x.ParentID != y.ParentID) return false;

            // A null list counts as empty, so a null list equals an empty one. Elements are
            // compared in order with a fresh comparer instance, which recurses through this same
            // method.
            return (x.SelectedObjects ?? new List<UserDefineOrdering>(0)).SequenceEqual(y.SelectedObjects ?? new List<UserDefineOrdering>(0), new UserDefineOrdering());
        }

        int IEqualityComparer<UserDefineOrdering>.GetHashCode(UserDefineOrdering obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");

            // The hash comes from ID alone, which every pair found equal above shares.
            return obj.ID.ToString().GetHashCode();
        }
    }
}
