/*
 * Holds a staff member's roster plan for a unit: a start date, a week count, a row number, the
 * plan days and an optional flexible pattern linked by FlexPatternID. Plans compare by their Code
 * read as an integer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Schedules;

namespace PelsaVik.Core.CommonTypes.Staffs
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class RosterPlan : PolyObject, IComparable<RosterPlan>
    {
        public RosterPlan()
        {
            Initialize();
        }

        [DataMember]
        public int StaffID { get; set; }
        [DataMember]
        public int UnitID { get; set; }
        [DataMember]
        public int WeeksCount { get; set; }
        [DataMember]
        public Schedule.RowNumber RowNumber { get; set; }
        [DataMember]
        public DateTime PlanBegining { get; set; }
        [DataMember]
        public List<RosterPlanDay> PlanDays { get; set; }

        [DataMember]
        //relation with flexpattern
        public int FlexPatternID { get; set; }

        [DataMember]
        public bool IsFlexPatternChanged { get; set; }

        [DataMember]
        public FlexiblePattern FlexPattern { get; set; }

        [DataMember]
        public bool IsSingleUse { get; set; }

        private void Initialize()
        {
            StaffID = 0;
            UnitID = 0;
            WeeksCount = 0;
            FlexPatternID = 0;
            IsFlexPatternChanged = false;
            // A new plan starts on the first row, with PlanBegining equal to DateTime.MinValue.
            RowNumber = Schedule.RowNumber.FirstLine;
            PlanBegining = new DateTime();
            // PlanDays and FlexPattern stay null until assigned, so readers must check them before
            // enumerating or dereferencing.
            PlanDays = null;
            FlexPattern = null;
            IsSingleUse = false;
        }

        /// <summary>
        /// Reachable only through IComparable&lt;RosterPlan&gt;, for example via the default
        /// comparer used by List.Sort. Both Codes must parse as integers, or int.Parse throws.
        /// Order is numeric: Code "10" against "9" fails 9 &gt; 10, is not equal, and returns 1,
        /// which is unlike string order.
        /// </summary>
        int IComparable<RosterPlan>.CompareTo(RosterPlan other)
        {
            if (other == null)
                throw new ArgumentNullException("other");

            if (int.Parse(other.Code) > int.Parse(Code))
                return -1;
            if (int.Parse(other.Code) == int.Parse(Code))
                return 0;
            return 1;
        }
    }
}
