/*
 * Holds the violation-check settings of one paygroup: numeric limits, period choices, lists of
 * code IDs for each code-based check, and a list of per-type check priorities. The constructor
 * runs Initialize, which zeroes the numbers, picks default periods and sets most code lists and
 * settings lists to null, so callers must fill Priorities before using the priority methods.
 * GetViolationPriority finds the one configured entry for a violation type; IsAnyPriorityDefined
 * and the instance HighestPriority build on it, and the static HighestPriority reduces a flag
 * combination to its most severe single flag. The class also acts as an equality comparer that
 * matches instances on ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup.ViolationSettings;

namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    [KnownType(typeof(List<int>))]
    public class Violation : PolyObject, IEqualityComparer<Violation>
    {
        public const string cCodeTypesRestricted = "R";
        public const string cCodeTypesPaidDayOff = "P";
        public const string cCodeTypesExcept = "B";
        public const string cCodeMinimumNumber = "M";
        public const string cCodeSplitShift = "S";
        public const string cCodeTimeOverlap = "O";
        public const string cCodeRequiresHoursExcept = "N";
        public const string cCodeMinimumNumberOfHours = "H";
        public const string cCodeMinimumCodesOnDoW = "W";
        public const string cCodeUnderFTE = "U";

        /// <summary>
        /// Backing field for PeriodMinDow; NonSerialized keeps it out of field-based serialization,
        /// so the value travels through the PeriodMinDow data member instead.
        /// </summary>
        [NonSerialized] private PeriodWeeksCount _perMinDow = PeriodWeeksCount.OneWeek;

        [DataMember]
        public int PaygroupID { get; set; }

        [DataMember]
        public string PaygroupCode { get; set; }

        [DataMember]
        public string PaygroupDescriptor { get; set; }

        /// <summary>
        /// "Max hr for work streach"
        /// </summary>
        [DataMember]
        public decimal Maxstrch { get; set; }

        /// <summary>
        /// "Hour per day/ part-time worker"
        /// </summary>
        [DataMember]
        public decimal Minhourda { get; set; }

        [DataMember]
        public decimal MinhournA { get; set; }

        [DataMember]
        public decimal MinhournB { get; set; }

        [DataMember]
        public decimal Minhourdb { get; set; }

        [DataMember]
        public decimal Maxle { get; set; }

        [DataMember]
        public decimal Lehours { get; set; }

        [DataMember]
        public decimal Minrotdays { get; set; }

        [DataMember]
        public decimal Maxtothour { get; set; }

        [DataMember]
        public Period MaxHourPer { get; set; }

        [DataMember]
        public LePeriod LeWeek { get; set; }

        [DataMember]
        public decimal FteBegHr1 { get; set; }

        [DataMember]
        public decimal FteEndHr1 { get; set; }

        [DataMember]
        public decimal MaxHrsFte1 { get; set; }

        [DataMember]
        public Period FtePer1 { get; set; }

        [DataMember]
        public decimal FteBegHr2 { get; set; }

        [DataMember]
        public decimal FteEndHr2 { get; set; }

        [DataMember]
        public decimal MaxHrsFte2 { get; set; }

        [DataMember]
        public Period FtePer2 { get; set; }

        [DataMember]
        public byte IsResaCrBL { get; set; }

        [DataMember]
        public decimal AcrBlDay { get; set; }

        [DataMember]
        public int? SCodeID { get; set; }

        [DataMember]
        public decimal MaxHrInd { get; set; }

        [DataMember]
        public decimal MinHriWO { get; set; }

        /// <summary>
        /// Like the other code ID lists, this is null until assigned, so readers must allow for
        /// null.
        /// </summary>
        [DataMember]
        public IReadOnlyList<int> RestrictedCodes { get; set; }

        [DataMember]
        public IReadOnlyList<int> PaidDayOffCodes { get; set; }

        [DataMember]
        public IReadOnlyList<Tuple<int, AccrualsViolationTypes>> Accruals { get; set; }

        [DataMember]
        public int BreakMinutes { get; set; }

        [DataMember]
        public IReadOnlyList<int> ExceptCodes { get; set; }

        [DataMember]
        public IReadOnlyList<int> MinimumNumberCodes { get; set; }

        [DataMember]
        public int MinimumCodesNumber { get; set; }

        /// <summary>
        /// Reads NotSpecified back as OneWeek, so a 0 from a data source yields a one-week period,
        /// while any other value passes through unchanged. Example: setting TwoWeeks reads
        /// TwoWeeks, and setting NotSpecified reads OneWeek.
        /// </summary>
        [DataMember]
        public PeriodWeeksCount MinCodesPeriod
        {
            get
            {
                return _perMinCodes == PeriodWeeksCount.NotSpecified ? PeriodWeeksCount.OneWeek : _perMinCodes;
            }
            set
            {
                _perMinCodes = value;
            }
        }
        /// <summary>
        /// NonSerialized backing field whose initializer gives OneWeek before Initialize runs; the
        /// value is carried by the MinCodesPeriod data member.
        /// </summary>
        [NonSerialized] private PeriodWeeksCount _perMinCodes = PeriodWeeksCount.OneWeek;

        [DataMember]
        public IReadOnlyList<int> SplitShiftCodes { get; set; }

        [DataMember]
        public decimal SplitShiftMin { get; set; }

        [DataMember]
        public decimal SplitShiftMax { get; set; }

        [DataMember]
        public IReadOnlyList<int> TimeOverlapExeptCodes { get; set; }

        [DataMember]
        public IReadOnlyList<int> RequiresHoursExceptCodes { get; set; }

        [DataMember]
        public decimal NumberMinHrs { get; set; }

        /// <summary>
        /// Same NotSpecified-to-OneWeek mapping as MinCodesPeriod, applied to the minimum-hours
        /// period.
        /// </summary>
        [DataMember]
        public PeriodWeeksCount PeriodMinHrs
        {
            get
            {
                return _perMinHrs == PeriodWeeksCount.NotSpecified ? PeriodWeeksCount.OneWeek : _perMinHrs;
            }
            set
            {
                _perMinHrs = value;
            }
        }
        [NonSerialized] private PeriodWeeksCount _perMinHrs = PeriodWeeksCount.OneWeek;

        [DataMember]
        public IReadOnlyList<int> MinimumNumberOfHoursCodes { get; set; }

        /// <summary>
        /// Same mapping for the day-of-week minimum; its backing field is declared near the top of
        /// the class.
        /// </summary>
        [DataMember]
        public PeriodWeeksCount PeriodMinDow
        {
            get
            {
                return _perMinDow == PeriodWeeksCount.NotSpecified ? PeriodWeeksCount.OneWeek : _perMinDow;
            }
            set
            {
                _perMinDow = value;
            }
        }

        [DataMember]
        public decimal NumberMinDow { get; set; }

        [DataMember]
        public IReadOnlyList<int> MinimumNumberOnDowCodes { get; set; }

        [DataMember]
        public IReadOnlyList<int> UnderFTECodes { get; set; }

        [DataMember]
        public IReadOnlyList<string> MaxHrsPerDayWorkpaids { get; set; }

        [DataMember]
        public IReadOnlyList<DayOfWeek> ListDowDays { get; set; }

        [DataMember]
        public List<CodesRequireNotesSetting> CodesRequireNotesSettings { get; set; }

        /// <summary>
        /// For each violation type there may be at most one entry whose priority is set, because
        /// GetViolationPriority uses SingleOrDefault, which throws when two entries match.
        /// </summary>
        [DataMember]
        public List<ViolationPriority> Priorities { get; set; }

        [DataMember]
        public decimal MaxHrsPerDayValue { get; set; }

        [DataMember]
        public decimal FTETolerance { get; set; }

        [DataMember]
        public PostExpiryRestrictionSetting PostExpiryRestrictionSetting { get; set; }

        [DataMember]
        public List<LimitCodesSetting> LimitCodesSettings { get; set; }

        public Violation()
        {
            Initialize();
        }

        /// <summary>
        /// Puts the settings into their start state: numbers to zero, MaxHourPer, FtePer1 and
        /// FtePer2 to Weeks2, LeWeek to Week1, the three PeriodWeeksCount properties to OneWeek
        /// through their setters, strings to empty and lists to null.
        /// </summary>
        private void Initialize()
        {
            AcrBlDay = decimal.Zero;
            FteBegHr1 = decimal.Zero;
            FteBegHr2 = decimal.Zero;
            FteEndHr1 = decimal.Zero;
            FteEndHr2 = decimal.Zero;
            FtePer1 = Period.Weeks2;
            FtePer2 = Period.Weeks2;
            PaygroupID = 0;
            IsResaCrBL = 0;
            Lehours = decimal.Zero;
            LeWeek = LePeriod.Week1;
            MaxHourPer = Period.Weeks2;
            MaxHrInd = decimal.Zero;
            MaxHrsFte1 = decimal.Zero;
            MaxHrsFte2 = decimal.Zero;
            Maxle = decimal.Zero;
            Maxstrch = decimal.Zero;
            Maxtothour = decimal.Zero;
            Minhourda = decimal.Zero;
            MinhournA = decimal.Zero;
            MinhournB = decimal.Zero;
            Minhourdb = decimal.Zero;
            MinHriWO = decimal.Zero;
            Minrotdays = decimal.Zero;
            // SCodeID is nullable but a fresh instance holds 0, not null.
            SCodeID = 0;
            PaygroupCode = "";
            PaygroupDescriptor = "";
            RestrictedCodes = null;
            PaidDayOffCodes = null;
            Accruals = null;
            ExceptCodes = null;
            BreakMinutes = 0;
            MinimumNumberCodes = null;
            MinimumCodesNumber = 0;
            // Goes through the property setter, so the backing field holds OneWeek rather than
            // NotSpecified.
            MinCodesPeriod = PeriodWeeksCount.OneWeek;
            SplitShiftCodes = null;
            SplitShiftMax = decimal.Zero;
            SplitShiftMin = decimal.Zero;
            TimeOverlapExeptCodes = null;
            RequiresHoursExceptCodes = null;
            NumberMinHrs = decimal.Zero;
            PeriodMinHrs = PeriodWeeksCount.OneWeek;
            MinimumNumberOfHoursCodes = null;
            PeriodMinDow = PeriodWeeksCount.OneWeek;
            NumberMinDow = decimal.Zero;
            MinimumNumberOnDowCodes = null;
            ListDowDays = null;
            CodesRequireNotesSettings = null;
            Priorities = null;
            MaxHrsPerDayValue = decimal.Zero;
            MaxHrsPerDayWorkpaids = null;
            FTETolerance = decimal.Zero;
            PostExpiryRestrictionSetting = null;
            LimitCodesSettings = null;
        }

        /// <summary>
        /// Returns the single entry for the type whose priority is set, or null when there is none.
        /// It throws if Priorities is null, because LINQ rejects a null source, or if two such
        /// entries match.
        /// </summary>
        private ViolationPriority GetViolationPriority(ViolationTypes checkedTypes)
        {
            return Priorities.SingleOrDefault(p => p.Type == checkedTypes && p.Priority != CheckPriority.NotSet);
        }
        
        /// <summary>
        /// A null checkedTypes list means every type is considered; otherwise only entries whose
        /// type is listed count, and the result is true once one has a priority other than NotSet.
        /// Example: with entries SplitShift=NotSet and UnderFTE=Warning, passing only SplitShift
        /// gives false, and passing null gives true.
        /// </summary>
        public bool IsAnyPriorityDefined(IReadOnlyList<ViolationTypes> checkedTypes)
        {
            return Priorities.Where(p => checkedTypes == null || checkedTypes.Contains(p.Type)).Any(p => p.Priority != CheckPriority.NotSet);
        }

        public bool IsAnyPriorityDefined(ViolationTypes checkedType)
        {
            return GetViolationPriority(checkedType) != null;
        }
        
        /// <summary>
        /// Falls back to NotSet when the type has no configured entry; otherwise it reduces that
        /// entry's flags to the single most severe one.
        /// </summary>
        public CheckPriority HighestPriority(ViolationTypes checkedType)
        {
            var violationPriority = GetViolationPriority(checkedType);

            return violationPriority != null ? HighestPriority(violationPriority.Priority) : CheckPriority.NotSet;
        }
        
        /// <summary>
        /// Checks flags in the order Restricted, Warning, Report and returns the first one present,
        /// so a combination collapses to one flag. Example: Warning combined with Report returns
        /// Warning, and a value with none of the three returns NotSet.
        /// </summary>
        public static CheckPriority HighestPriority(CheckPriority priority)
        {
            if (priority.HasFlag(CheckPriority.Restricted))
            {
                return CheckPriority.Restricted;
            }
            if (priority.HasFlag(CheckPriority.Warning))
            {
                return CheckPriority.Warning;
            }
            return priority.HasFlag(CheckPriority.Report) ? CheckPriority.Report : CheckPriority.NotSet;
        }
        
        /// <summary>
        /// Matches on ID alone; a null on either side, or on both, gives false.
        /// </summary>
        public bool Equals(Violation x, Violation y)
        {
            if (x == null || y == null)
                return false;

            return x.ID == y.ID;
        }

        /// <summary>
        /// A null argument throws ArgumentNullException; otherwise the hash comes from the
        /// lower-cased ToString text of the instance.
        /// </summary>
        public int GetHashCode(Violation obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            return obj.ToString().ToLower().GetHashCode();
        }

        /// <summary>
        /// Period choices for MaxHourPer, FtePer1 and FtePer2. The stored numbers are ordinals, so
        /// Weeks4 is 3, not 4, and the AdjByFTE variants follow at 4 to 6.
        /// </summary>
        [Serializable]
        public enum Period
        {
            None = 0,
            Week1 = 1,
            Weeks2 = 2,
            Weeks4 = 3, 
            Week1AdjByFTE = 4,
            Weeks2AdjByFTE = 5,
            Weeks4AdjByFTE = 6 
        }

        [Serializable]
        public enum LePeriod
        {
            None = 0,
            Week1 = 1,
            Weeks2 = 2,
            Consecutive = 3,
            WorkStrech = 4
        }

        /// <summary>
        /// NotSpecified (0) is the value the period properties read back as OneWeek; FourWeek is
        /// stored as 3, an ordinal rather than a week count.
        /// </summary>
        [Serializable]
        public enum PeriodWeeksCount
        {
            NotSpecified = 0,
            OneWeek = 1,
            TwoWeeks = 2,
            FourWeek = 3
        }
    }
}
