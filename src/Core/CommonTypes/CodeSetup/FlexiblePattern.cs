/*
 * Carries one row of a flexible pattern: block and pattern IDs, its schedule row, a week count and
 * the list of roster plan days. Initialize places the row on Schedule.RowNumber.FirstLine.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Schedules;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class FlexiblePattern : PolyObject {
        public FlexiblePattern() {
            this.Initialize();
        }

        [DataMember]
        public int FlexiblePatternBlockID { get; set; }

        [DataMember]
        public decimal PatternID { get; set; }

        [DataMember]
        public Schedule.RowNumber RowNumber { get; set; }

        /// <summary>
        /// Gets or sets the WeekCount.
        /// </summary>
        [DataMember]
        public int WeekCount { get; set; }

        [DataMember]
        public List<RosterPlanDay> Days { get; set; }

        private void Initialize() {
            this.FlexiblePatternBlockID = 0;
            this.RowNumber = Schedule.RowNumber.FirstLine;
            this.WeekCount = 0;
            // Days stays null, not an empty list, until it is assigned, so code that reads it must
            // check for null before looping.
            this.Days = null;
        }
    }
}
