/*
 * Represents one detected violation for a staff member, schedule and date, together with the codes
 * and names shown for it, and uses the Type, Priority and Descriptor it inherits. The main
 * constructor passes the type to the base first, then builds the descriptor by filling that type's
 * format string with the given values, or uses the shift code when no values are given. Instances
 * sort by the most severe flag of their priority through either comparer interface, or by a named
 * property through GetComparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Interfaces;
using PelsaVik.Core.CommonTypes.Schedules;
using PelsaVik.Core.CommonTypes.Properties;

namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class ViolationCheck : ViolationPriority, IAllowSortByProperty<ViolationCheck>, IComparer<ViolationCheck>, IComparer
    {
        /// <summary>
        /// Collapses the Priority flags to one value, taking Restricted before Warning before
        /// Report; both Compare methods sort on this value.
        /// </summary>
        public CheckPriority HighestPriority => Violation.HighestPriority(Priority);

        #region Public properties

        [DataMember]
        public int PaygroupID { get; set; }

        [DataMember]
        public bool IsBossSpecific { get; set; }

        [DataMember]
        public int ViolationID { get; set; }

        /// <summary>
        /// Taken from Descriptor, where the constructor writes the formatted text; the private
        /// setter lets a serializer fill it when reading data back.
        /// </summary>
        [DataMember]
        public string ViolationDescriptor { get => Descriptor; private set => Descriptor = value; }

        [DataMember]
        public int StaffID { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int ScheduleID { get; set; }

        [DataMember]
        public Schedule Schedule { get; set; }

        /// <summary>
        /// String properties start as empty strings rather than null, and EnteredOn starts at
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public string ViolationCode { get; set; } = string.Empty;

        [DataMember]
        public string FullName { get; set; } = string.Empty;

        [DataMember]
        public string EmployeeID { get; set; }= string.Empty;

        [DataMember]
        public string UnitCode { get; set; }= string.Empty;

        [DataMember]
        public int UnitID { get; set; }

        [DataMember]
        public string GroupCode { get; set; } = string.Empty;

        [DataMember]
        public int GroupID { get; set; }

        [DataMember]
        public string ShiftCode { get; set; } = string.Empty;

        [DataMember]
        public int ShiftCodeID { get; set; }

        [DataMember]
        public int AdjustmentID { get; set; }

        [DataMember]
        public DateTime EnteredOn { get; set; } = DateTime.MinValue;

        [DataMember]
        public string EnteredBy { get; set; }= string.Empty;

        [DataMember]
        public string PositionCode { get; set; }= string.Empty;

        [DataMember]
        public string PayCycle { get; set; } = string.Empty;

        [DataMember]
        public DateRange ViolationPeriod { get; set; }

        #endregion

        /// <summary>
        /// constructor for ViolationCheck object
        /// </summary>
        /// <param name="type">Type of violation</param>
        /// <param name="formattingValues">array of objects to use in string fromater function to produce violation descriptor</param>
        public ViolationCheck(ViolationTypes type, string[] formattingValues, string shiftCode) : base(type)
        {
            // Runs after base(type) has set Type, which the format-string lookup switches on.
            // ShiftCode is assigned afterwards, but the descriptor uses the parameter, so the
            // order of these two lines does not matter.
            SetViolationDescriptor(formattingValues, shiftCode);
            ShiftCode = shiftCode;
        }

        /// <summary>
        /// Leaves Type as None and skips descriptor formatting.
        /// </summary>
        public ViolationCheck() : base(ViolationTypes.None)
        {
        }

        private void SetViolationDescriptor(string[] formattingValues, string shiftCode)
        {
            // When IsNullOrEmpty reports values, they fill the type's format string; otherwise the
            // descriptor is just the shift code.
            if (!formattingValues.IsNullOrEmpty())
            {
                // A FormatException is swallowed, so Descriptor keeps whatever it held before this
                // call.
                try
                {
                    // Types with no case get an empty format string, so the descriptor becomes
                    // empty whatever values are passed. A format that needs more values than given
                    // throws FormatException: CodeTimesOverlap uses {0} to {5} and so needs six,
                    // and passing five throws.
                    Descriptor = String.Format(ViolationDetailsFormattingString, formattingValues);
                }
                catch (FormatException)
                {
                }
            }
            else
            {
                Descriptor = shiftCode;
            }
        }

        private string ViolationDetailsFormattingString
        {
            get
            {
                // Maps each violation type to its format string. Several types share one resource
                // (MAX, MIN, FTEBETWEEN), and CodeTimesOverlap uses an inline pattern with six
                // slots.
                switch (Type)
                {
                    case ViolationTypes.MaximumHrsForFTE:
                    case ViolationTypes.MaximumHrsForFTE1:
                        return Resources.IDS_VIOLATION_DESC_FTEBETWEEN;
                    case ViolationTypes.WorkedTooMany:
                        return Resources.IDS_VIOLATION_DESC_MAXHRSPERPERIOD;
                    case ViolationTypes.TooManyShiftsInRow:
                        return Resources.IDS_VIOLATION_DESC_MAX;
                    case ViolationTypes.NighRotIntervalShort:
                        return Resources.IDS_VIOLATION_DESC_MINDAYSBENWNIGHT;
                    case ViolationTypes.NotEnoughHrsAfterNight:
                        return Resources.IDS_VIOLATION_DESC_MIN;
                    case ViolationTypes.HoursBetweenShifts:
                        return Resources.IDS_VIOLATION_DESC_MINHRSBETWEENSHIFTS;
                    case ViolationTypes.TooManyShortBreaks:
                        return Resources.IDS_VIOLATION_DESC_MAX;
                    case ViolationTypes.CodeTimesOverlap:
                        return "{0} {1}-{2}, {3} {4}-{5}";
                    case ViolationTypes.TooManyHrsInDay:
                        return Resources.IDS_VIOLATION_DESC_MAX;
                    case ViolationTypes.AccrualBalances:
                        return Resources.IDS_VIOLATION_CODE_ACCRUALS;
                    case ViolationTypes.MinHrsWithOverTime:
                        return Resources.IDS_VIOLATION_DESC_MIN;
                    case ViolationTypes.HoursAndTimeConflict:
                        return Resources.IDS_VIOLATION_DESC_BREAKS_MINUTES_EXCEPT;
                    case ViolationTypes.MinimumNumberOfCodes:
                        return Resources.IDS_VIOLATION_DESC_MINIMUM_CODES;
                    case ViolationTypes.SplitShift:
                        return Resources.IDS_VIOLATION_DESC_SPLIT_SHIFT;
                    case ViolationTypes.RequiresHoursExcept:
                        return Resources.IDS_VIOLATION_DESC_CODE;
                    case ViolationTypes.MinimumNumberOfHours:
                        return Resources.IDS_VIOLATION_DESC_MINIMUM_NUMBER_OF_HOURS;
                    case ViolationTypes.MinimumCodesOnDoW:
                        return Resources.IDS_VIOLATION_DESC_MINIMUM_CODES_ON_DOW;
                    case ViolationTypes.UnderFTE:
                        return Resources.IDS_VIOLATION_DESC_UNDER_FTE;
                    case ViolationTypes.MissingAccruals:
                        return Resources.IDS_VIOLATION_DESC_MISSING_ACCRUALS;
                    case ViolationTypes.MaximumHoursPerDayCodeTypes:
                        return Resources.IDS_VIOLATION_DESC_MAX_HRS_DAY_CODE_TYPE;
                    case ViolationTypes.CodesRequireNotes:
                        return Resources.IDS_VIOLATION_DESC_CODES_REQUIRE_NOTES;
                    case ViolationTypes.PostExpiryRestriction:
                        return Resources.IDS_VIOLATION_DESC_POST_EXPIRY_RESTRICTION;
                    case ViolationTypes.LimitCodes:
                        return Resources.IDS_VIOLATION_DESC_LIMIT_CODES;
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Builds a comparer from the property name and direction; here it is a public method, not
        /// an explicit interface implementation as in NPCodeType.
        /// </summary>
        public IComparer<ViolationCheck> GetComparer(string propertyName, ListSortDirection direction)
        {
            return new PropertyComparer<ViolationCheck>(propertyName, direction);
        }

        /// <summary>
        /// Nulls throw ArgumentNullException. The result is the difference of the two collapsed
        /// priorities' numeric enum values, so its sign gives the order, and equal severity gives
        /// 0.
        /// </summary>
        public int Compare(ViolationCheck x, ViolationCheck y)
        {
            if (ReferenceEquals(x, null))
                throw new ArgumentNullException("x");
            if (ReferenceEquals(y, null))
                throw new ArgumentNullException("y");

            return x.HighestPriority - y.HighestPriority;
        }

        /// <summary>
        /// Casts without checks, so a null argument throws NullReferenceException and an argument
        /// that is not a ViolationCheck throws InvalidCastException, unlike the generic overload's
        /// ArgumentNullException.
        /// </summary>
        public int Compare(object x, object y)
        {
            return ((ViolationCheck)x).HighestPriority - ((ViolationCheck)y).HighestPriority;
        }
    }
}
