/*
 * Serializable schedule code record holding a shift code, start and end time text, hours, pay
 * differentials, flags and an optional list of code setups. The constructor resets every property
 * through Initialize, so string properties start empty instead of null while CodeSetups starts
 * null. IsStartsEmpty and IsEndsEmpty test the time text against "00:00" each time they are read.
 * Ordering is by ID, and equality defers to the static object.Equals, which calls the instance
 * Equals for two non-null values.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    using System;
    using Base;
    using CustomAttributes;
    using ScheduleCreation;
    using Interfaces;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class ScheduleCode: PolyOrderedObject, IScheduledTimeFrame, IComparer<ScheduleCode>, IEqualityComparer<ScheduleCode>, IAllowSortByProperty<ScheduleCode>
    {
        [NonSerialized]
        private bool _isEndsEmpty;
        [NonSerialized]
        private bool _isStartsEmpty;
        
        public ScheduleCode()
        {
            Initialize();
        }

        [DataMember]
        public int? NPCodeTypeID { get; set; }

        [DataMember]
        [Validation(LengthPattern = "^.{0,3}$")]
        public string ShiftCode { get; set; }

        /// <summary>
        /// Start time is kept as text, and IsStartsEmpty reads only this text, with no parsing into
        /// a time value.
        /// </summary>
        [DataMember]
        public string TimeStart { get; set; }

        [DataMember]
        public string TimeEnd { get; set; }

        [DataMember]
        public bool IsScheduleCode { get; set; }

        [DataMember]
        public bool IsReqCode { get; set; }

        [DataMember]
        public bool IsHiredShift { get; set; }

        [DataMember]
        public decimal Hours { get; set; }

        [DataMember]
        public string WorkPaid { get; set; }

        [DataMember]
        public bool IsGOCode { get; set; }

        [DataMember]
        public int Hierarchy { get; set; }

        [DataMember]
        public decimal PayDifferential1 { get; set; }

        [DataMember]
        public decimal PayDifferential2 { get; set; }

        [DataMember]
        public decimal PayDifferential3 { get; set; }

        [DataMember]
        public decimal PayDifferential4 { get; set; }

        [DataMember]
        public decimal PayDifferential5 { get; set; }

        [DataMember]
        public decimal PayDifferential6 { get; set; }

        [DataMember]
        public decimal PayDifferential7 { get; set; }

        [DataMember]
        public decimal PayDifferentialHoliday1 { get; set; }

        [DataMember]
        public decimal PayDifferentialHoliday2 { get; set; }

        [DataMember]
        public decimal PayDifferentialHoliday3 { get; set; }

        [DataMember]
        public decimal PayDifferentialHoliday4 { get; set; }

        [DataMember]
        public bool AwardCode { get; set; }

        [DataMember]
        public bool IsPool { get; set; }

        [DataMember]
        public int MasterCode { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public bool IsRSECode { get; set; }

        [DataMember]
        public List<ScheduleCodesSetup> CodeSetups { get; set; }

        [DataMember]
        public bool IsProhibited { get; set; }

        public bool IsStartsEmpty
        {
            // The case-insensitive string comparison matches only the exact text "00:00", so
            // "0:00" gives false, and a null TimeStart compares unequal and also gives false.
            get { _isStartsEmpty = string.Compare(TimeStart, "00:00", true) == 0; return _isStartsEmpty; }
        }

        public bool IsEndsEmpty
        {
            // Same test as IsStartsEmpty applied to TimeEnd, so only the exact text "00:00" counts
            // as empty.
            get { _isEndsEmpty = string.Compare(TimeEnd, "00:00", true) == 0; return _isEndsEmpty; }
        }

        /// <summary>
        /// Sets every property back to its starting value; strings become empty, numbers become
        /// zero and flags become false.
        /// </summary>
        private void Initialize()
        {
            NPCodeTypeID = null;
            ShiftCode = string.Empty;
            TimeStart = string.Empty;
            TimeEnd = string.Empty;
            IsScheduleCode = false;
            IsReqCode = false;
            IsHiredShift = false;
            Hours = decimal.Zero;
            WorkPaid = string.Empty;
            IsGOCode = false;
            Hierarchy = 0;
            PayDifferential1 = decimal.Zero;
            PayDifferential2 = decimal.Zero;
            PayDifferential3 = decimal.Zero;
            PayDifferential4 = decimal.Zero;
            PayDifferential5 = decimal.Zero;
            PayDifferential6 = decimal.Zero;
            PayDifferential7 = decimal.Zero;
            PayDifferentialHoliday1 = decimal.Zero;
            PayDifferentialHoliday2 = decimal.Zero;
            PayDifferentialHoliday3 = decimal.Zero;
            PayDifferentialHoliday4 = decimal.Zero;
            AwardCode = false;
            IsPool = false;
            MasterCode = 0;
            Note = string.Empty;
            IsRSECode = false;
            // CodeSetups is left null, not set to an empty list, so readers must check for null
            // before they iterate.
            CodeSetups = null;
            IsProhibited = false;
        }

        #region IComparer<ScheduleCode> Members

        int IComparer<ScheduleCode>.Compare(ScheduleCode x, ScheduleCode y)
        {
            if (x == null) throw new ArgumentNullException("x");
            if (y == null) throw new ArgumentNullException("y");

            // The sign of the ID difference gives the order, and equal IDs compare as 0.
            return x.ID - y.ID;
        }

        IComparer<ScheduleCode> IAllowSortByProperty<ScheduleCode>.GetComparer(string propertyName, ListSortDirection direction)
        {
            return new PropertyComparer<ScheduleCode>(propertyName, direction);
        }

        #endregion
        #region IEqualityComparer<ScheduleCode> Members

        bool IEqualityComparer<ScheduleCode>.Equals(ScheduleCode x, ScheduleCode y)
        {
            // Resolves to the static object.Equals(object, object): two nulls are equal, one null
            // is not, and two non-null codes go to the instance Equals.
            return Equals(x, y);
        }

        int IEqualityComparer<ScheduleCode>.GetHashCode(ScheduleCode obj)
        {
            return base.GetHashCode();
        }

        #endregion
    }
}
