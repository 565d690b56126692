/*
 * Holds one unit-of-service figure for a unit on a roster date and slot, with flags marking it
 * closed or missing.
 */
using System;

namespace PelsaVik.Reports.KPI
{
    public sealed class ActivityUoSRecord
    {
        public DateTime Rostdate { get; set; }
        public int Slotnum { get; set; }
        public bool IS_CLOSED { get; set; }
        public bool IsMissing { get; set; }
        public decimal UoSValue { get; set; }
        public string UoS_Code { get; set; }
        public string UnitCode { get; set; }
        public string UnitDescriptor { get; set; }
        public int UnitID { get; set; }

        /// <summary>
        /// Sets every field to zero, false, an empty string or DateTime.MinValue, so no string
        /// property starts out null.
        /// </summary>
        public ActivityUoSRecord()
        {
            Rostdate = DateTime.MinValue;
            Slotnum = 0;
            IS_CLOSED = false;
            UoSValue = decimal.Zero;
            UoS_Code = string.Empty;
            UnitCode = string.Empty;
            UnitDescriptor = string.Empty;
            UnitID = 0;
            IsMissing = false;
        }
    }
}
