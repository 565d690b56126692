/*
 * Serializable settings for filtering roster code banking data by type, unit, staff, an FTE range
 * and two optional date windows joined by FromToCondition. AllUnits and AllStaff are computed from
 * Units and Staff by IsNullOrEmpty on each read and are not contract members.
 */
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Extentions;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable]
    [DataContract]
    public sealed class RosterCodeBankingFilter : PolyObject
    {
        public RosterCodeBankingFilter()
        {
            RcbTypes = null;
            Units = null;
            Staff = null;

            // The FTE filter is on by default with a range of 0 to 1.99; DataContractSerializer
            // does not run this constructor, so a payload lacking these members deserializes them
            // as false and 0 instead.
            StaffFteFilter = true;
            MinFte = 0;
            MaxFte = 1.99M;

            FromFilter = false;
            FromDateOptions = DateOptions.PastYear;
            // new DateTime() equals DateTime.MinValue; both date filters start switched off.
            FromBeginPeriod = new DateTime();
            FromEndPeriod = new DateTime();

            ToFilter = false;
            ToDateOptions = DateOptions.PastYear;
            ToBeginPeriod = new DateTime();
            ToEndPeriod = new DateTime();

            FromToCondition = FromToDateCondition.And;
        }

        [DataMember]
        public List<int> RcbTypes { get; set; }

        public bool AllUnits => Units.IsNullOrEmpty<int>();

        [DataMember]
        public List<int> Units { get; set; }

        public bool AllStaff => Staff.IsNullOrEmpty<int>();

        [DataMember]
        public List<int> Staff { get; set; }

        [DataMember]
        public bool StaffFteFilter { get; set; }

        [DataMember]
        public decimal MinFte { get; set; }

        [DataMember]
        public decimal MaxFte { get; set; }

        [DataMember]
        public bool FromFilter { get; set; }

        [DataMember]
        public DateOptions FromDateOptions { get; set; }

        [DataMember]
        public DateTime FromBeginPeriod { get; set; }

        [DataMember]
        public DateTime FromEndPeriod { get; set; }

        [DataMember]
        public bool ToFilter { get; set; }

        [DataMember]
        public DateOptions ToDateOptions { get; set; }

        [DataMember]
        public DateTime ToBeginPeriod { get; set; }

        [DataMember]
        public DateTime ToEndPeriod { get; set; }

        [DataMember]
        public FromToDateCondition FromToCondition { get; set; }

        /// <summary>
        /// Missing is not set by the constructor and starts false.
        /// </summary>
        [DataMember]
        public bool Missing { get; set; }
    }
}
