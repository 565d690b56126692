#region Using Directives

using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

#endregion Using Directives

namespace PelsaVik.Core.CommonTypes.Staffs
{
    /// <summary>
    /// represents staff history class
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class StaffHistory : PolyObject, IAllowSortByProperty<StaffHistory>, IComparer<StaffHistory>
    {
        #region Constructors

        #region GeneralData

        /// <summary>
        /// initializes a new instance of <see cref="StaffHistory"/>
        /// </summary>
        public StaffHistory()
        {
            // Every constructor path runs Initialize, so a new record never holds null strings in
            // the fields that Initialize sets.
            Initialize();
        }

        #endregion GeneralData

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the GUID.
        /// </summary>
        /// <value>The GUID.</value>
        [DataMember]
        public int StaffID { get; set; }

        /// <summary>
        /// Gets or sets the unit GUID.
        /// </summary>
        /// <value>The unit GUID.</value>
        [DataMember]
        public int UnitID { get; set; }

        /// <summary>
        /// Gets or sets the position GUID.
        /// </summary>
        /// <value>The position GUID.</value>
        [DataMember]
        public int? PositionID { get; set; }

        /// <summary>
        /// Gets or sets the s code GUID.
        /// </summary>
        /// <value>The s code GUID.</value>
        [DataMember]
        public int? SCodeID { get; set; }

        /// <summary>
        /// Gets or sets the hirestat GUID.
        /// </summary>
        /// <value>The hirestat GUID.</value>
        [DataMember]
        public int? HirestatID { get; set; }

        /// <summary>
        /// Gets or sets the date from.
        /// </summary>
        /// <value>The date from.</value>
        [DataMember]
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// Gets or sets the date to.
        /// </summary>
        /// <value>The date to.</value>
        [DataMember]
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Gets or sets the PCN.
        /// </summary>
        /// <value>The PCN.</value>
        [DataMember]
        [Validation(LengthPattern = "^.{0,12}$")]
        public string Pcn { get; set; }

        /// <summary>
        /// Gets or sets the hired fte (1.00).
        /// </summary>
        /// <value>The hired fte.</value>
        [DataMember]
        [Validation(LengthPattern = "^.{0,4}$",
                    Format = "0.00", FormatPattern = "^\\d{1,1}\\.?\\d{0,2}$",
                    AllowCharsPattern = "^[0-9]|\\.$")]
        public decimal HiredFte { get; set; }

        /// <summary>
        /// Gets or sets the rate hr.
        /// </summary>
        /// <value>The rate hr.</value>
        [DataMember]
        [Validation(LengthPattern = "^.{0,6}$",
                Format = "##0.00", FormatPattern = "^\\d{1,3}\\.?\\d{0,2}$",
                AllowCharsPattern = "^[0-9]|\\.$")]
        public decimal RateHr { get; set; }

        /// <summary>
        /// Gets or sets the adjust to base hours per annum from PAY CYCLE FIELD
        /// </summary>
        /// <value>The pc active flag.</value>
        [DataMember]
        public byte PcActive { get; set; }

        /// <summary>
        /// Gets or sets the pay cycle.
        /// </summary>
        /// <value>The pay cycle.</value>
        [DataMember]
        [Validation(LengthPattern = "^.{0,6}$")]
        public string PayCycle { get; set; }

        /// <summary>
        /// Gets or sets the C rule.
        /// </summary>
        /// <value>The C rule.</value>
        [DataMember]
        [Validation(LengthPattern = "^.{0,20}$")]
        public string CRule { get; set; }

        /// <summary>
        /// Gets or sets the HDF2.
        /// </summary>
        /// <value>The history definable field2.</value>
        [DataMember]
        public HistoryDefinableField2 Hdf2 { get; set; }

        /// <summary>
        /// Gets or sets the free text2.
        /// </summary>
        /// <value>The free text2.</value>
        [DataMember]
        [Validation(LengthPattern = "^.{0,40}$")]
        public string FreeText2 { get; set; }

        /// <summary>
        /// Gets or sets the multi history guid.
        /// </summary>
        /// <value>The multi history guid.</value>
        [DataMember]
        public int StaffMultiHistoryID { get; set; }

        /// <summary>
        /// Gets or sets the status code.
        /// </summary>
        /// <value>The status code.</value>
        [DataMember]
        public string StatusCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the unit.
        /// </summary>
        /// <value>The name of the unit.</value>
        [DataMember]
        public string UnitName { get; set; }

        /// <summary>
        /// Gets or sets the name of the position.
        /// </summary>
        /// <value>The name of the position.</value>
        [DataMember]
        public string PositionName { get; set; }

        /// <summary>
        /// Gets or sets the s code.
        /// </summary>
        /// <value>The s code.</value>
        [DataMember]
        public string SCode { get; set; }

        #endregion

        #region Methods

        #region GeneralData

        /// <summary>initializes this instance.</summary>
        private void Initialize()
        {
            // A new record starts with ID -1. Compare orders by ID, so unsaved records sort ahead
            // of any record with a positive ID.
            ID = -1;
            StaffID = 0;
            UnitID = 0;
            PositionID = null;
            SCodeID = null;
            HirestatID = null;
            // new DateTime() is DateTime.MinValue, not today. Callers must set DateFrom before the
            // record means anything.
            DateFrom = new DateTime();
            DateTo = null;
            // Strings start empty rather than null, so length checks and concatenation work on a
            // fresh record. Hdf2 and FreeText2 are not set here and keep their null defaults.
            Pcn = string.Empty;
            HiredFte = 0M;
            RateHr = 0M;
            PcActive = 0;
            PayCycle = string.Empty;
            CRule = string.Empty;
            StaffMultiHistoryID = 0;
            StatusCode = string.Empty;
            UnitName = string.Empty;
            PositionName = string.Empty;
            SCode = string.Empty;
        }

        #endregion GeneralData

        #endregion

        #region IAllowSortByProperty<StaffHistory> Members

        /// <summary>
        /// Gets the comparer.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="direction">The direction.</param>
        /// <returns>IComparer&lt;StaffHistory&gt; apropriate comparer for that property</returns>
        public IComparer<StaffHistory> GetComparer(string propertyName, ListSortDirection direction)
        {
            // Sorting by a named property goes through PropertyComparer. The Compare method below
            // sorts by ID only.
            return new PropertyComparer<StaffHistory>(propertyName, direction);
        }

        #endregion

        #region IComparer<StaffHistory> Members

        /// <summary>
        /// Compares the specified x.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns>Int32 result of comparison</returns>
        public int Compare(StaffHistory x, StaffHistory y)
        {
            // Nulls are rejected rather than sorted, so a list that holds a null entry throws when
            // sorted with this comparer.
            if (x == null)
            {
                throw new ArgumentNullException("x");
            }
            if (y == null)
            {
                throw new ArgumentNullException("y");
            }
            else
            {
                // Orders by ID ascending. The sign is what matters, not the size: IDs 3 and 7 give
                // -4, so 3 comes first.
                return x.ID - y.ID;
            }
        }

        #endregion
    }

    /// <summary>
    /// Sorting by DateFrom property.
    /// </summary>
    public class StaffHistoryDateFromComparer : IComparer<StaffHistory>
    {
        #region IComparer<StaffHistory> Members

        /// <summary>
        /// Compares the specified x.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns></returns>
        public int Compare(StaffHistory x, StaffHistory y)
        {
            // Nulls are rejected rather than sorted, as in StaffHistory.Compare.
            if (x == null)
            {
                throw new ArgumentNullException("x");
            }
            if (y == null)
            {
                throw new ArgumentNullException("y");
            }

            // Only the calendar day counts and the time of day is ignored. Mar 5 23:00 against Mar
            // 5 01:00 gives 0. Mar 1 against Mar 4 gives -3.
            return x.DateFrom.Date.Subtract(y.DateFrom.Date).Days;
        }

        #endregion
    }
}
