/*
 * Adds FTE and AFTE totals and group, consolidation subset and segment IDs to the Code1 to Code31
 * text fields inherited from RequestRecordBase. The constructors zero these values, and one
 * constructor also fills every numbered code with a single number as text.
 */
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes
{
    [Serializable]
    [DataContract]
    public class StatisticRecord : RequestRecordBase
    {
        [DataMember]
        public decimal FTE { get; set; }
        [DataMember]
        public decimal AFTE { get; set; }
        [DataMember]
        public int GroupID { get; set; }
        [DataMember]
        public int ConsolidationSubsetID { get; set; }
        [DataMember]
        public int SegmentID { get; set; }

        public StatisticRecord()
        {
            Initialize();
        }

        public StatisticRecord(decimal initialValue)
        {
            // decimal.ToString uses the current culture, so 1.5 may be stored as 1,5 in these text
            // fields.
            InitializeCodes(initialValue.ToString());
            Initialize();
        }

        /// <summary>
        /// Zeroes only the totals and IDs declared here and leaves the codes alone, so both
        /// constructors can share it.
        /// </summary>
        private void Initialize()
        {
            FTE = 0;
            AFTE = 0;
            GroupID = 0;
            ConsolidationSubsetID = 0;
            SegmentID = 0;
        }

        private void InitializeCodes(string initialValue)
        {

            // Only Code1 to Code31 are set; the unnumbered Code field is untouched.
            Code1 = initialValue;
            Code2 = initialValue;
            Code3 = initialValue;
            Code4 = initialValue;
            Code5 = initialValue;
            Code6 = initialValue;
            Code7 = initialValue;
            Code8 = initialValue;
            Code9 = initialValue;
            Code10 = initialValue;
            Code11 = initialValue;
            Code12 = initialValue;
            Code13 = initialValue;
            Code14 = initialValue;
            Code15 = initialValue;
            Code16 = initialValue;
            Code17 = initialValue;
            Code18 = initialValue;
            Code19 = initialValue;
            Code20 = initialValue;
            Code21 = initialValue;
            Code22 = initialValue;
            Code23 = initialValue;
            Code24 = initialValue;
            Code25 = initialValue;
            Code26 = initialValue;
            Code27 = initialValue;
            Code28 = initialValue;
            Code29 = initialValue;
            Code30 = initialValue;
            Code31 = initialValue;
        }

        /// <summary>
        /// Empties all 31 numbered codes through InitializeCodes; FTE, AFTE and the IDs keep their
        /// values.
        /// </summary>
        public void ClearCodes()
        {
            InitializeCodes(string.Empty);
        }
    }
}
