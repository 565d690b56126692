/*
 * Serializable data-contract record that links a staff ID and a schedule code ID to the week
 * starting on WeekBeg; the constructor sets both IDs to zero and WeekBeg to today's date.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    [Serializable, DataContract, KnownType(typeof(PolyObject))]
    public class AnnualPlanner : PolyObject
    {
        public AnnualPlanner()
        {
            Initialize();
        }

        [DataMember]
        public int StaffID { get; set; }

        [DataMember]
        public int ScheduleCodeID { get; set; }

        [DataMember]
        public DateTime WeekBeg { get; set; }

        private void Initialize()
        {
            StaffID = 0;
            ScheduleCodeID = 0;
            WeekBeg = DateTime.Today;
        }
    }
}
