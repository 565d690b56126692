/*
 * Serializable record linking a user ID and a staff ID to a period start; the constructor zeroes
 * both IDs and leaves PeriodBegin at DateTime's default value.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    [Serializable, DataContract, KnownType(typeof(PolyObject))]
    public class RosterLock : PolyObject
    {
        public RosterLock()
        {
            Initialize();
        }

        [DataMember] public int UserID { get; set; }

        [DataMember] public int StaffID { get; set; }

        [DataMember] public DateTime PeriodBegin { get; set; }

        private void Initialize()
        {
            UserID = 0;
            StaffID = 0;
            PeriodBegin = default(DateTime);
        }
    }
}
