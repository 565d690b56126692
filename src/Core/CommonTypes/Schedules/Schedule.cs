/*
 * Defines a schedule record and the nested day and work-episode types that make up its entries,
 * plus comparers used to match, deduplicate and order those entries. Schedule holds IDs alongside
 * the matching loaded objects, and its Set methods keep the two in step. Deep cloning walks down
 * into each WorkEpisode and its notes. WorkEpisode extends ScheduleDay and keeps a three-state
 * flag that records whether only notes have changed since it was built: note edits arrive through
 * each note's PropertyChanged, identity edits through the NotNotePropertyChanged event, and other
 * setters reset the flag directly. ScheduleDay and WorkEpisode write and read their fields by name
 * through ISerializable, so both sides must list the same keys.
 */
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Hierarchy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    /// <summary>
    /// Compares schedules by ID through its own IEqualityComparer members, so any instance can
    /// serve as the comparer for a set or dictionary of schedules. The ID properties and their
    /// object references are separate; the Set methods below assign both together, while assigning
    /// an ID directly leaves the reference unchanged.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class Schedule : PolyObject, IEqualityComparer<Schedule>
    {
        /// <summary>
        /// Time text that counts as "no time" for WorkEpisode.TimeStart and TimeEnd. It is their
        /// default, the value that "24:00" is turned into, and what IsStartsEmpty and IsEndsEmpty
        /// compare against.
        /// </summary>
        [NonSerialized]
        public const string EmptyStartsEnds = "00:00";

        /// <summary>
        /// Only saved schedules can match: both IDs must be above zero and equal. Two schedules
        /// with ID 0 are never equal, not even one instance compared with itself, and a null on
        /// either side gives false.
        /// </summary>
        public bool Equals(Schedule x, Schedule y)
        {
            return x != null && y != null &&
                   (x.ID > 0 && y.ID > 0 && x.ID == y.ID);
        }

        /// <summary>
        /// This hash comes from ID, the only field that Equals compares.
        /// </summary>
        public int GetHashCode(Schedule obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            return obj.ID.GetHashCode();
        }

        [DataMember]
        public int StaffID { get; set; }

        [DataMember]
        public int UnitID { get; set; }

        [DataMember]
        public int GroupID { get; set; }

        /// <summary>
        /// Nullable, unlike the other foreign keys here; SetPosition fills it together with
        /// SchedPosition.
        /// </summary>
        [DataMember]
        public int? PositionID { get; set; }

        [DataMember]
        public DateTime PeriodBeg { get; set; }

        [DataMember]
        public AlternativePosition AltPosition { get; set; }

        [DataMember]
        public int? LibraryID { get; set; }

        [DataMember]
        public bool IsAutoAddIntoRequests { get; set; }

        [DataMember]
        public int? MultiHistID { get; set; }

        /// <summary>
        /// A new schedule starts on the first row rather than on RowNumber.None.
        /// </summary>
        [DataMember]
        public RowNumber RowNum { get; set; } = RowNumber.FirstLine;

        /// <summary>
        /// May be null; Clone checks for that before copying.
        /// </summary>
        [DataMember]
        public List<WorkEpisode> WorkEpisodes { get; set; }

        [DataMember]
        public decimal HiredFte { get; set; }

        [DataMember]
        public CodeSetup.Position SchedPosition { get; set; }

        [DataMember]
        public ScheduleGroup SchedGroup { get; set; }

        [DataMember]
        public Unit SchedUnit { get; set; }

        [DataMember]
        public Staffs.Staff SchedStaff { get; set; }

        [DataMember]
        public int? RosterRoleID { get; set; }

        /// <summary>
        /// Relies on the base clone for the other members. For a deep copy only, it then replaces
        /// WorkEpisodes with a new list holding a deep clone of each episode, so edits to the
        /// copy's episodes do not reach this schedule. For a shallow copy, or when the list is
        /// null, WorkEpisodes is left as the base clone sets it. The result is null when the base
        /// clone is not a Schedule or is not a T.
        /// </summary>
        public override T Clone<T>(bool isCopyDeep)
        {
            var retVal = base.Clone<T>(isCopyDeep) as Schedule;
            if (retVal != null && isCopyDeep && WorkEpisodes != null)
                retVal.WorkEpisodes = WorkEpisodes.Select(s => s.Clone<WorkEpisode>(isCopyDeep)).ToList();

            return retVal as T;
        }

        /// <summary>
        /// Copies the group's ID and keeps the object, so GroupID and SchedGroup agree. A null
        /// group is ignored and the old values stay. Returns this so the Set calls can be chained;
        /// SetUnit, SetPosition and SetStaff follow the same pattern.
        /// </summary>
        public Schedule SetGroup(ScheduleGroup group)
        {
            if (group != null)
            {
                GroupID = group.ID;
                SchedGroup = group;
            }

            return this;
        }

        public Schedule SetUnit(Unit unit)
        {
            if (unit != null)
            {
                UnitID = unit.ID;
                SchedUnit = unit;
            }

            return this;
        }

        public Schedule SetPosition(CodeSetup.Position position)
        {
            if (position != null)
            {
                PositionID = position.ID;
                SchedPosition = position;
            }

            return this;
        }

        public Schedule SetStaff(Staffs.Staff staff)
        {
            if (staff != null)
            {
                StaffID = staff.ID;
                SchedStaff = staff;
            }

            return this;
        }

        /// <summary>
        /// The date is written with ToShortDateString, so its text depends on the current culture;
        /// a null PositionID prints as nothing.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} Schedule ID: {1}, StaffID: {2}, GroupID: {3}, UnitID: {4}, PositionID: {5}, PeriodBeg: {6},  RowNum: {7}", Code, ID, StaffID, GroupID, UnitID, PositionID, PeriodBeg.ToShortDateString(), RowNum);
        }

        #region Serialized Child Classes

        /// <summary>
        /// Both properties have private setters, so they are assigned only in the constructor, or by
        /// a serializer reading them back, and cannot be changed afterwards.
        /// </summary>
        [Serializable]
        [DataContract]
        public class DeletedAdjustment : PolyObject
        {
            [DataMember]
            public int ScheduleID { get; private set; }

            [DataMember]
            public DateTime RostDate { get; private set; }

            public DeletedAdjustment(int scheduleID, DateTime rostDate)
            {
                ScheduleID = scheduleID;
                RostDate = rostDate;
            }
        }

        /// <summary>
        /// A note on an adjustment, identified by NoteTypeID and the inherited Descriptor. Its
        /// setters raise PropertyChanged with literal property names, which WorkEpisode listens to
        /// in order to tell note edits from other edits.
        /// </summary>
        [Serializable]
        [DataContract]
        [KnownType(typeof(PolyObject))]
        public class AdjustmentNote : PolyObject
        {
            private int _adjustmentID;
            private int _noteTypeID;
            private int _order;
            private BossMessage _sentToBoss;

            public AdjustmentNote()
            {
                Initialize();
            }

            /// <summary>
            /// A new note gets order 1, type 0 and the unsent state; type 0 fails IsObjectValid
            /// until a real type is set.
            /// </summary>
            private void Initialize()
            {
                _adjustmentID = 0;
                _noteTypeID = 0;
                _order = 1;
                _sentToBoss = BossMessage.NotSent;
            }

            /// <summary>
            /// Raises PropertyChanged only on a real change, so assigning the same ID twice
            /// notifies once. NoteTypeID and Order follow the same rule.
            /// </summary>
            [DataMember]
            public int AdjustmentID
            {
                get { return _adjustmentID; }
                set
                {
                    if (_adjustmentID != value)
                    {
                        _adjustmentID = value;
                        NotifyPropertyChanged("AdjustmentID");
                    }
                }
            }

            /// <summary>
            /// Flattens the inherited Descriptor onto one line by replacing each
            /// Environment.NewLine, then each remaining "\n", then each tab with
            /// cNoteLineSeparator. The order matters: where NewLine is "\r\n", replacing it first
            /// turns "a\r\nb" into a, one separator, b, instead of leaving a stray "\r". The
            /// 240-character rule sits on this formatted text, not on Descriptor itself.
            /// </summary>
            [CustomAttributes.Validation(LengthPattern = "^.{0,240}$")]
            public string FormattedDescriptor
            {
                get { return Descriptor.Replace(Environment.NewLine, cNoteLineSeparator).Replace("\n", cNoteLineSeparator).Replace("\t", cNoteLineSeparator); }
            }

            /// <summary>
            /// WorkEpisode.NoteChanged matches the literal name "NoteTypeID" raised here; renaming
            /// that string would stop type changes from counting as note-only edits.
            /// </summary>
            [DataMember]
            public int NoteTypeID
            {
                get { return _noteTypeID; }
                set
                {
                    if (_noteTypeID != value)
                    {
                        _noteTypeID = value;
                        NotifyPropertyChanged("NoteTypeID");
                    }
                }
            }

            [DataMember]
            public int Order
            {
                get { return _order; }
                set
                {
                    if (_order != value)
                    {
                        _order = value;
                        NotifyPropertyChanged("Order");
                    }
                }
            }

            /// <summary>
            /// Unlike the other properties, it has no DataMember, so data-contract serialization
            /// leaves it out. It also notifies on every assignment, even of the same value.
            /// </summary>
            public BossMessage SentToBoss
            {
                get { return _sentToBoss; }
                set
                {
                    _sentToBoss = value;
                    NotifyPropertyChanged("SentToBoss");
                }
            }

            /// <summary>
            /// Two values stored as a byte. WorkEpisode.BossMessage is a separate type with a third
            /// value, so the two are not interchangeable.
            /// </summary>
            [Serializable]
            public enum BossMessage : byte
            {
                NotSent,
                Sent
            }

            /// <summary>
            /// Runs the shared IsObjectValid extension on this note and then also requires a
            /// NoteTypeID above zero. The message comes only from the extension, so a note that
            /// passes it but has type 0 returns false with whatever message the extension set.
            /// </summary>
            public bool IsObjectValid(out string message)
            {
                return this.IsObjectValid(this, out message) && NoteTypeID > 0;
            }
        }

        /// <summary>
        /// A flat snapshot of one episode for audit comparison, holding codes as text instead of
        /// IDs. ID and EpisodeType are fixed at construction; the rest can be filled in afterwards.
        /// </summary>
        public sealed class AuditWorkEpisode : IEquatable<AuditWorkEpisode>
        {
            public int ID { get; }

            public WorkEpisode.EpisodeTypeEnum EpisodeType { get; }

            public string UnitCode { get; set; }

            public string GroupCode { get; set; }

            public string EmployeeID { get; set; }

            public string PositionCode { get; set; }

            public string EmNumber { get; set; }

            public string TimeStart { get; set; } = string.Empty;

            public string TimeEnd { get; set; } = string.Empty;

            public decimal Hours { get; set; }

            public string Code { get; set; } = string.Empty;

            public WorkEpisode.CodeSource Source { get; set; }

            public List<AdjustmentNote> Notes { get; set; }

            public DateTime RostDate { get; set; }

            public int? RecodeRuleID { get; set; }

            /// <summary>
            /// The code fields start as empty strings, and TimeStart, TimeEnd and Code do the same
            /// through their initialisers, so an unfilled audit compares as empty text.
            /// </summary>
            public AuditWorkEpisode(WorkEpisode.EpisodeTypeEnum episodeType, int id)
            {
                ID = id;
                EpisodeType = episodeType;
                UnitCode = string.Empty;
                GroupCode = string.Empty;
                EmployeeID = string.Empty;
                PositionCode = string.Empty;
                EmNumber = string.Empty;
            }
            /// <summary>
            /// Two audits match when every code and time text agrees ignoring case, and RostDate
            /// agrees on its date part only. Hours, Source and EpisodeType must also be equal, and
            /// the notes must match in the same order by type and descriptor. ID and RecodeRuleID
            /// are not compared, so audits of different episodes with the same content are equal. A
            /// null Notes list counts as empty. Example: code "AB" and code "ab", both 07:30 to
            /// 15:30 on the same day with 8 hours and the same source, are equal.
            /// </summary>
            public bool Equals(AuditWorkEpisode other)
            {
                if (other != null &&
                    string.Equals(UnitCode, other.UnitCode, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(GroupCode, other.GroupCode, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(EmployeeID, other.EmployeeID, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(PositionCode, other.PositionCode, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(EmNumber, other.EmNumber, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(Code, other.Code, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(TimeStart, other.TimeStart, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(TimeEnd, other.TimeEnd, StringComparison.InvariantCultureIgnoreCase) &&
                    RostDate.Date == other.RostDate.Date &&
                    Hours == other.Hours &&
                    Source == other.Source &&
                    EpisodeType == other.EpisodeType &&
                    (Notes ?? new List<AdjustmentNote>(0)).SequenceEqual(other.Notes ?? new List<AdjustmentNote>(), new AdjustmentNoteComparer()))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Matches notes by ID alone, ignoring their content; notes that share ID 0 match each
        /// other.
        /// </summary>
        public sealed class AdjustmentNoteByIDComparer : IEqualityComparer<AdjustmentNote>
        {
            public bool Equals(AdjustmentNote x, AdjustmentNote y)
            {
                if (ReferenceEquals(x, y))
                    return true;

                if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                    return false;

                return x.ID == y.ID;
            }

            /// <summary>
            /// Uses the ID itself as the hash, consistent with Equals; null hashes to 0.
            /// </summary>
            public int GetHashCode(AdjustmentNote obj)
            {
                if (ReferenceEquals(obj, null))
                    return 0;

                return obj.ID;
            }
        }

        /// <summary>
        /// Matches notes by content: the same NoteTypeID and the same Descriptor, compared by
        /// case-sensitive ordinal string equality. IDs are ignored, so a saved note and an unsaved
        /// copy of it match. AuditWorkEpisode.Equals uses this comparer for its note lists.
        /// </summary>
        public sealed class AdjustmentNoteComparer : IEqualityComparer<AdjustmentNote>
        {
            public bool Equals(AdjustmentNote x, AdjustmentNote y)
            {
                if (ReferenceEquals(x, y))
                    return true;

                if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                    return false;

                return x.NoteTypeID == y.NoteTypeID &&
                       x.Descriptor == y.Descriptor;
            }

            /// <summary>
            /// XORs the descriptor hash with the type ID. A null descriptor contributes 0, so notes
            /// that Equals matches always hash alike.
            /// </summary>
            public int GetHashCode(AdjustmentNote obj)
            {
                if (ReferenceEquals(obj, null))
                    return 0;

                return (obj.Descriptor == null ? 0 : obj.Descriptor.GetHashCode()) ^
                       obj.NoteTypeID;
            }
        }

        /// <summary>
        /// Treats two episodes as the same slot when they share the full RostDate value including
        /// its time part, the staff member, the row and the schedule code ID. Two null SCodeIDs
        /// count as equal.
        /// </summary>
        public class WrkEpsRostDayStaffIdRowNumSchCodeIdIEqualityComparer : IEqualityComparer<WorkEpisode>
        {
            public bool Equals(WorkEpisode x, WorkEpisode y)
            {
                if (ReferenceEquals(x, y))
                    return true;

                if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                    return false;

                return x.RostDate == y.RostDate &&
                       x.StaffID == y.StaffID &&
                       x.RowNumber == y.RowNumber &&
                       x.SCodeID == y.SCodeID;
            }

            public int GetHashCode(WorkEpisode obj)
            {
                if (ReferenceEquals(obj, null))
                    return 0;

                return (int)obj.RostDate.Ticks ^ obj.SCodeID ?? 1 ^
                       obj.StaffID ^
                       (byte)obj.RowNumber;
            }
        }

        /// <summary>
        /// Treats two episodes as the same slot when they share RostDate (time part included),
        /// unit, staff member and row, whatever their schedule code.
        /// </summary>
        public class WrkEpsRostDayUnitIDStaffIDRowNumIEqualityComparer : IEqualityComparer<WorkEpisode>
        {
            /// <summary>
            /// Set only through the one-argument constructor; when true, episodes whose WorkPaid is
            /// "NN" are kept out of any match.
            /// </summary>
            private readonly bool _isNotOverrideNNCodes;

            public WrkEpsRostDayUnitIDStaffIDRowNumIEqualityComparer(bool isNotOverrideNNCodes)
            {
                _isNotOverrideNNCodes = isNotOverrideNNCodes;
            }

            /// <summary>
            /// Leaves the flag false, so "NN" episodes match like any other.
            /// </summary>
            public WrkEpsRostDayUnitIDStaffIDRowNumIEqualityComparer() { }

            public bool Equals(WorkEpisode x, WorkEpisode y)
            {
                // This check runs before the "NN" test, so an "NN" episode compared with itself as
                // the same instance is still equal.
                if (ReferenceEquals(x, y))
                    return true;

                if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                    return false;

                // With isNotOverrideNNCodes set, an "NN" episode on either side is never equal.
                return _isNotOverrideNNCodes ? 
                    (x.WorkPaid != "NN" && y.WorkPaid != "NN" && x.RostDate == y.RostDate && x.UnitID == y.UnitID && x.StaffID == y.StaffID && x.RowNumber == y.RowNumber) :
                    (x.RostDate == y.RostDate && x.UnitID == y.UnitID && x.StaffID == y.StaffID && x.RowNumber == y.RowNumber);

            }

            /// <summary>
            /// Hashes only fields that Equals requires to be equal, so matching episodes share a
            /// hash under either setting of the flag. In the default unchecked context, the cast
            /// keeps the low 32 bits of the ticks. Example: two episodes at the same date and time
            /// with unit 3, staff 7 and the first row hash alike whatever their codes.
            /// </summary>
            public int GetHashCode(WorkEpisode obj)
            {
                if (ReferenceEquals(obj, null))
                    return 0;

                return (int)obj.RostDate.Ticks ^
                       obj.UnitID ^
                       obj.StaffID ^
                       (byte)obj.RowNumber;
            }
        }

        /// <summary>
        /// Orders episodes by calendar day only, because the time part is dropped before
        /// subtracting; two episodes on the same day at different times compare as 0. A null on
        /// either side throws ArgumentNullException instead of sorting first.
        /// </summary>
        public class WorkEpisodeRostDayIComparer : IComparer<WorkEpisode>
        {
            public int Compare(WorkEpisode x, WorkEpisode y)
            {
                if (x == null)
                    throw new ArgumentNullException("x");

                if (y == null)
                    throw new ArgumentNullException("y");

                // Returns the whole-day difference, not just its sign. An episode two days after
                // the other gives 2 and two days before gives -2, which IComparer callers read as
                // greater or smaller.
                return x.RostDate.Date.Subtract(y.RostDate.Date).Days;
            }
        }

        /// <summary>
        /// One staff member's entry for one roster date and row, tied to a schedule and a schedule
        /// code. Its identity setters raise NotNotePropertyChanged so that WorkEpisode can treat
        /// them as non-note edits, and it serializes itself through ISerializable under fixed key
        /// names.
        /// </summary>
        [Serializable]
        [DataContract]
        public class ScheduleDay : PolyObject, ISerializable
        {
            private int _staffID;
            private DateTime _rostDate;
            private int? _sCodeID;
            private CodeSetup.ScheduleCode _sCode;
            private RowNumber _rowNumber;
            private int _scheduleID;

            public ScheduleDay()
            {
                Initialize();
            }

            /// <summary>
            /// Sets the fields directly, so no change event fires, and puts the entry on the first
            /// row.
            /// </summary>
            public ScheduleDay(DateTime rostDate, CodeSetup.ScheduleCode sCode, int staffID, int scheduleID, int? sCodeID)
            {
                _rostDate = rostDate;
                _sCode = sCode;
                _staffID = staffID;
                _scheduleID = scheduleID;
                _sCodeID = sCodeID;
                _rowNumber = RowNumber.FirstLine;
            }

            /// <summary>
            /// The base part is restored first through the base constructor. The keys are then read
            /// with the same names and types GetObjectData writes; a key renamed on one side only
            /// makes GetValue throw for the missing name.
            /// </summary>
            protected ScheduleDay(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                if (info == null) throw new ArgumentNullException("info");
                _rostDate = (DateTime)info.GetValue("_rostDate", typeof(DateTime));
                _staffID = (int)info.GetValue("_staffID", typeof(int));
                _scheduleID = (int)info.GetValue("_scheduleID", typeof(int));
                _sCodeID = (int?)info.GetValue("_sCodeID", typeof(int?));
                _rowNumber = (RowNumber)info.GetValue("_rowNumber", typeof(RowNumber));
                _sCode = (CodeSetup.ScheduleCode)info.GetValue("_sCode", typeof(CodeSetup.ScheduleCode));
            }

            /// <summary>
            /// Writes each field under its own name and then hands the same info to the base class
            /// so its members are included. WorkEpisode overrides this and calls back here.
            /// </summary>
            [System.Security.SecurityCritical]
            public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                if (info == null) throw new ArgumentNullException("info");

                info.AddValue("_rostDate", _rostDate);
                info.AddValue("_staffID", _staffID);
                info.AddValue("_scheduleID", _scheduleID);
                info.AddValue("_sCodeID", _sCodeID);
                info.AddValue("_rowNumber", _rowNumber);

                // Passes the declared type, so the entry is recorded as a ScheduleCode even when
                // the code is null.
                info.AddValue("_sCode", _sCode, typeof(CodeSetup.ScheduleCode));

                base.GetObjectData(info, context);
            }

            /// <summary>
            /// Raised with a null argument by NotNotePropertyChangedExecute when an identity field
            /// changes; WorkEpisode subscribes to it to reset its note-only flag.
            /// </summary>
            protected event Action<object> NotNotePropertyChanged;

            /// <summary>
            /// Raises the event on every assignment, even of the same row, unlike the other setters
            /// here, which raise it only on a real change.
            /// </summary>
            [DataMember]
            public RowNumber RowNumber
            {
                get { return _rowNumber; }
                set
                {
                    _rowNumber = value;
                    NotNotePropertyChangedExecute();
                }
            }
            [DataMember]
            public int ScheduleID
            {
                get { return _scheduleID; }
                set
                {
                    if (_scheduleID != value)
                    {
                        _scheduleID = value;
                        NotNotePropertyChangedExecute();
                    }
                }
            }

            [DataMember]
            public int? SCodeID
            {
                get { return _sCodeID; }
                set
                {
                    if (_sCodeID != value)
                    {
                        _sCodeID = value;
                        NotNotePropertyChangedExecute();
                    }
                }
            }

            [DataMember]
            public DateTime RostDate
            {
                get { return _rostDate; }
                set
                {
                    if (_rostDate != value)
                    {
                        _rostDate = value;
                        NotNotePropertyChangedExecute();
                    }
                }
            }

            /// <summary>
            /// Uses ScheduleCode's own two-argument Equals through a throwaway instance and raises
            /// no change event. Replacing the code object alone therefore does not count as a
            /// non-note change. When the change goes through WorkEpisode.SetCode, the SCodeID and
            /// Code setters there raise the event instead.
            /// </summary>
            [DataMember]
            public CodeSetup.ScheduleCode SCode
            {
                get { return _sCode; }
                set
                {
                    if (!(new CodeSetup.ScheduleCode()).Equals(_sCode, value))
                    {
                        _sCode = value;
                    }
                }
            }

            [DataMember]
            public int StaffID
            {
                get { return _staffID; }
                set
                {
                    if (_staffID != value)
                    {
                        _staffID = value;
                        NotNotePropertyChangedExecute();
                    }
                }
            }

            /// <summary>
            /// Resets every field to its empty value without raising events; only the parameterless
            /// constructor calls it.
            /// </summary>
            private void Initialize()
            {
                _scheduleID = 0;
                _sCodeID = null;
                _rostDate = new DateTime();
                _sCode = null;
                _staffID = 0;
                _rowNumber = RowNumber.FirstLine;
            }

            /// <summary>
            /// Public so that subclasses and callers can signal an identity change; does nothing
            /// when no handler is attached.
            /// </summary>
            public void NotNotePropertyChangedExecute()
            {
                if (NotNotePropertyChanged != null)
                {
                    NotNotePropertyChanged(null);
                }
            }

            /// <summary>
            /// Delegates entirely to the shared IsObjectValid extension and adds no rules of its
            /// own.
            /// </summary>
            public bool IsObjectValid(out string message)
            {
                return this.IsObjectValid(this, out message);
            }

            public override string ToString()
            {
                return string.Format("{0} ID: {1}, StaffID: {2}, ScheduleID: {3}, RostDate: {4},  RowNumber: {5}", Code, ID, StaffID, ScheduleID, RostDate.ToShortDateString(), RowNumber);
            }
        }

        /// <summary>
        /// A ScheduleDay with times, hours, pay code, location and notes. Besides its data, it
        /// tracks in IsNoteOnlyChanged whether the changes made since construction touched only
        /// notes. It can also act as an ID-based comparer for other episodes, and its Clone rebinds
        /// event handlers so that a copy reports changes about itself.
        /// </summary>
        [Serializable]
        [DataContract]
        public class WorkEpisode : ScheduleDay, CodeSetup.IScheduledTimeFrame, IEpisodeUnique, IEqualityComparer<WorkEpisode>
        {
            private int _groupID;
            private int _unitID;
            private int? _positionID;
            private decimal _hours;
            private int _adjustmentOrder;
            private bool _isPosAdjusted;
            private CodeSource _source;
            private int? _multiHistoryID;
            private int? _hirestatID;
            private string _workPaid;
            private BossMessage _sentToBoss;
            /// <summary>
            /// Read-only. Only the constructor that takes a create date and deserialization set it;
            /// every other constructor leaves it null.
            /// </summary>
            private readonly DateTime? _createDate;

            /// <summary>
            /// Caches refreshed on every read of IsEndsEmpty and IsStartsEmpty; they are not
            /// serialized and hold no state of their own.
            /// </summary>
            [NonSerialized]
            private bool _isEndsEmpty;

            [NonSerialized]
            private bool _isStartsEmpty;

            private string _timeStart = EmptyStartsEnds;
            private string _timeEnd = EmptyStartsEnds;
            /// <summary>
            /// Three states. Null means nothing has changed since construction, true means only
            /// notes have changed so far, and false means some other field has changed. A note edit
            /// sets true only from null, while any other edit sets false from either state, so once
            /// false the flag stays false.
            /// </summary>
            private bool? _isNoteOnlyChanged;
            private AdjustedAttribute _adjustedAttributes = AdjustedAttribute.Added;
            private List<AdjustmentNote> _notes;

            /// <summary>
            /// Set at the start of Initialize and cleared by RebindNoteChangedEvent at its end.
            /// While it is true, ResetNoteOnlyChanged, ControlNoteOnlyChanged and NoteChanged leave
            /// the flag alone.
            /// </summary>
            protected bool _isInitialize;

            /// <summary>
            /// Defaults to Adjustment for constructors that take no type. Being read-only, the type
            /// cannot change after construction, so AdjustedAttributes and IsNoteExist keep the
            /// same rule for the life of an instance.
            /// </summary>
            private readonly EpisodeTypeEnum _episodeType = EpisodeTypeEnum.Adjustment;


            public WorkEpisode()
            {
                Initialize();
            }

            public WorkEpisode(EpisodeTypeEnum episodeType)
            {
                _episodeType = episodeType;
                Initialize();
            }

            public WorkEpisode(EpisodeTypeEnum episodeType, DateTime? createDate)
            {
                _episodeType = episodeType;
                Initialize();
                _createDate = createDate;
            }

            /// <summary>
            /// Starts from an empty day (default date, no code, IDs 0), initializes, then adds the
            /// notes. Initialize has already cleared _isInitialize by then, so notes in the Added
            /// state set IsNoteOnlyChanged to true at once. A null list adds nothing and leaves the
            /// flag null.
            /// </summary>
            public WorkEpisode(EpisodeTypeEnum episodeType, List<AdjustmentNote> notes)
                : base(default(DateTime), null, 0, 0, null)
            {
                _episodeType = episodeType;
                Initialize();
                AddNotes(notes);
            }

            /// <summary>
            /// The base constructor fills the day fields first. Initialize then resets only
            /// WorkEpisode's own fields, so the staff, schedule, date and code given here survive.
            /// </summary>
            public WorkEpisode(
                EpisodeTypeEnum episodeType, int staffID, int scheduleID,
                DateTime rostDate, int? sCodeID, CodeSetup.ScheduleCode sCode)
                : base(rostDate, sCode, staffID, scheduleID, sCodeID)
            {
                _episodeType = episodeType;
                Initialize();
            }

            /// <summary>
            /// After the base part is restored, reads every key that GetObjectData below writes.
            /// Code goes through its property setter, which maps null to an empty string.
            /// IsNoteOnlyChanged is restored from the stored value instead of starting at null.
            /// </summary>
            protected WorkEpisode(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                if (info == null)
                    throw new ArgumentNullException("info");

                _episodeType = (EpisodeTypeEnum)info.GetValue("_episodeType", typeof(EpisodeTypeEnum));
                _unitID = (int)info.GetValue("_unitID", typeof(int));
                _groupID = (int)info.GetValue("_groupID", typeof(int));
                Code = (string)info.GetValue("Code", typeof(string));
                _positionID = (int?)info.GetValue("_positionID", typeof(int?));
                _createDate = (DateTime?)info.GetValue("_createDate", typeof(DateTime?));
                _adjustmentOrder = (int)info.GetValue("_adjustmentOrder", typeof(int));
                _hirestatID = (int?)info.GetValue("_hirestatID", typeof(int?));
                _hours = (decimal)info.GetValue("_hours", typeof(decimal));
                _isNoteOnlyChanged = (bool?)info.GetValue("_isNoteOnlyChanged", typeof(bool?));
                _isPosAdjusted = (bool)info.GetValue("_isPosAdjusted", typeof(bool));
                _adjustedAttributes = (AdjustedAttribute)info.GetValue("_adjustedAttributes", typeof(AdjustedAttribute));
                _multiHistoryID = (int?)info.GetValue("_multiHistoryID", typeof(int?));
                _sentToBoss = (BossMessage)info.GetValue("_sentToBoss", typeof(BossMessage));
                _source = (CodeSource)info.GetValue("_source", typeof(CodeSource));
                _timeEnd = (string)info.GetValue("_timeEnd", typeof(string));
                _timeStart = (string)info.GetValue("_timeStart", typeof(string));
                _workPaid = (string)info.GetValue("_workPaid", typeof(string));
                _notes = (List<AdjustmentNote>)info.GetValue("_notes", typeof(List<AdjustmentNote>));

                AncestorID = (int)info.GetValue("AncestorID", typeof(int));
                ChangedProperties = (TimesheetChangedProperty)info.GetValue("ChangedProperties", typeof(TimesheetChangedProperty));
                PostApprovalChangedProperties = (PostApprovalChangedProperty)info.GetValue("PostApprovalChangedProperties", typeof(PostApprovalChangedProperty));
                RosterRoleID = (int?)info.GetValue("RosterRoleID", typeof(int?));
                RecodeRuleID = (int?)info.GetValue("RecodeRuleID", typeof(int?));
            }

            /// <summary>
            /// Key names and value types must match the deserialization constructor exactly, so a
            /// new field needs a line in both. This type's own values are written first and the
            /// base part last.
            /// </summary>
            [System.Security.SecurityCritical]
            public override void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                if (info == null)
                    throw new ArgumentNullException("info");

                info.AddValue("_episodeType", _episodeType);
                info.AddValue("_unitID", _unitID);
                info.AddValue("_groupID", _groupID);
                info.AddValue("Code", Code);
                info.AddValue("_positionID", _positionID);
                info.AddValue("_createDate", _createDate);
                info.AddValue("_adjustmentOrder", _adjustmentOrder);
                info.AddValue("_hirestatID", _hirestatID);
                info.AddValue("_hours", _hours);
                info.AddValue("_isNoteOnlyChanged", _isNoteOnlyChanged);
                info.AddValue("_isPosAdjusted", _isPosAdjusted);
                info.AddValue("_adjustedAttributes", _adjustedAttributes);
                info.AddValue("_multiHistoryID", _multiHistoryID);
                info.AddValue("_sentToBoss", _sentToBoss);
                info.AddValue("_source", _source);
                info.AddValue("_timeEnd", _timeEnd);
                info.AddValue("_timeStart", _timeStart);
                info.AddValue("_workPaid", _workPaid);
                info.AddValue("_notes", _notes, typeof(List<AdjustmentNote>));

                info.AddValue("AncestorID", AncestorID);
                info.AddValue("ChangedProperties", ChangedProperties);
                info.AddValue("PostApprovalChangedProperties", PostApprovalChangedProperties);
                info.AddValue("RosterRoleID", RosterRoleID);
                info.AddValue("RecodeRuleID", RecodeRuleID);

                base.GetObjectData(info, context);
            }

            #region Initialization

            /// <summary>
            /// Resets this type's fields to their defaults and subscribes to the identity-change
            /// event. The defaults are times of "00:00", hours 0, the Added state, the
            /// EditedByManager source, unsent, an empty WorkPaid, no notes and a null note-only
            /// flag. The ScheduleDay fields are left alone.
            /// </summary>
            protected void Initialize()
            {
                _isInitialize = true;

                _groupID = 0;
                _unitID = 0;
                // Position starts at 0, not null, so a new episode has a PositionID value even
                // though the property is nullable.
                _positionID = 0;
                _hours = 0;
                _timeStart = EmptyStartsEnds;
                _timeEnd = EmptyStartsEnds;
                _adjustmentOrder = 0;
                _isPosAdjusted = false;
                _adjustedAttributes = AdjustedAttribute.Added;
                _notes = null;
                _source = CodeSource.EditedByManager;
                _multiHistoryID = null;
                _hirestatID = null;
                _workPaid = string.Empty;
                _sentToBoss = BossMessage.NotSent;
                // An identity-field change is a non-note change.
                NotNotePropertyChanged += NotNoteChanged;

                _isNoteOnlyChanged = null;
                AncestorID = 0;
                ChangedProperties = TimesheetChangedProperty.None;
                PostApprovalChangedProperties = PostApprovalChangedProperty.None;

                // Binds any existing notes and, in the same call, clears _isInitialize; from here
                // on, edits affect IsNoteOnlyChanged.
                RebindNoteChangedEvent();
            }

            #endregion

            #region Public Filds

            public int? RecodeRuleID { get; set; }

            public int? RosterRoleID { get; set; }

            public TimesheetChangedProperty ChangedProperties { get; set; }

            public PostApprovalChangedProperty PostApprovalChangedProperties { get; set; }

            public int AncestorID { get; set; }

            /// <summary>
            /// True for both Sent and SentWithChanges.
            /// </summary>
            public bool IsBossMessageSent => _sentToBoss != BossMessage.NotSent;

            public DateTime? CreateDate => _createDate;

            /// <summary>
            /// Counts as a non-note change on every assignment, even of the same value.
            /// </summary>
            public BossMessage SentToBoss
            {
                get { return _sentToBoss; }
                set
                {
                    _sentToBoss = value;
                    ResetNoteOnlyChanged();
                }
            }
            /// <summary>
            /// The setter is private, so outside code can read the flag but only the tracking
            /// methods below change it.
            /// </summary>
            [DataMember]
            public bool? IsNoteOnlyChanged
            {
                get { return _isNoteOnlyChanged; }
                private set
                {
                    _isNoteOnlyChanged = value;
                }
            }

            public int? MultiHistoryID
            {
                get { return _multiHistoryID; }
                set
                {
                    if (_multiHistoryID != value)
                    {
                        _multiHistoryID = value;
                        ResetNoteOnlyChanged();
                    }
                }
            }

            public int? HirestatID
            {
                get { return _hirestatID; }
                set
                {
                    if (_hirestatID != value)
                    {
                        _hirestatID = value;
                        ResetNoteOnlyChanged();
                    }
                }
            }

            public EpisodeTypeEnum EpisodeType => _episodeType;

            /// <summary>
            /// True only for Adjustment episodes that hold at least one note with a NoteTypeID
            /// above zero; notes left at type 0 do not count. Example: an Adjustment with notes of
            /// type 0 and 4 gives true, while a RosterPlan episode with the same notes gives false.
            /// </summary>
            public bool IsNoteExist
            {
                get { return EpisodeType == EpisodeTypeEnum.Adjustment && !Notes.IsNullOrEmpty() && Notes.Any(n => n.NoteTypeID > 0); }
            }

            public CodeSource Source
            {
                get { return _source; }
                set
                {
                    if (_source != value)
                    {
                        _source = value;
                        ResetNoteOnlyChanged();
                    }
                }
            }

            /// <summary>
            /// A real change to hours counts as a non-note change; assigning the same value leaves
            /// the flag as it was.
            /// </summary>
            [DataMember]
            [CustomAttributes.Validation(LengthPattern = "^.{1,6}$", Format = "##0.00", FormatPattern = "\\d{1,3}\\.{0,1}\\d{0,2}", AllowCharsPattern = "^[0-9]|\\.$")]
            public decimal Hours
            {
                get { return _hours; }
                set
                {
                    if (_hours != value)
                    {
                        _hours = value;
                        ResetNoteOnlyChanged();
                    }
                }
            }

            #region values from ScheduledTime Interface

            /// <summary>
            /// Stores the text as given once it passes the parse check, so "7:30" and "07:30" are
            /// kept as written and count as different values. A null or empty value is stored as an
            /// empty string, which is not the "00:00" default and makes IsStartsEmpty false. Any
            /// accepted change, including clearing, counts as a non-note change.
            /// </summary>
            [DataMember]
            [CustomAttributes.Validation(LengthPattern = "^.{1,5}$", Format = "00:00", FormatPattern = "^\\d\\d:\\d\\d$", AllowCharsPattern = "^[0-9]|:$")]
            public string TimeStart
            {
                get { return _timeStart; }
                set
                {
                    if (string.Equals(_timeStart, value) == false)
                    {
                        if (string.IsNullOrEmpty(value) == false)
                        {
                            // "24:00" is replaced by "00:00" before the parse check, so it is
                            // stored, and read by IsStartsEmpty, as the empty time.
                            if (value.Equals(cWrongMidnight, StringComparison.OrdinalIgnoreCase))
                            {
                                value = EmptyStartsEnds;
                            }

                            // Text that TimeSpan.TryParse rejects throws FormatException naming
                            // the property, and the old value is kept.
                            if (!TimeSpan.TryParse(value, out _))
                            {
                                throw new FormatException(string.Format(cFormatStringEx, "TimeStart"));
                            }

                            _timeStart = value;
                        }
                        else
                        {
                            _timeStart = string.Empty;
                        }
                        ResetNoteOnlyChanged();
                    }
                }
            }

            /// <summary>
            /// Follows the same rules as TimeStart: "24:00" becomes "00:00", unparsable text
            /// throws, and null or empty is stored as an empty string.
            /// </summary>
            [DataMember]
            [CustomAttributes.Validation(LengthPattern = "^.{1,5}$", Format = "00:00", FormatPattern = "^\\d\\d:\\d\\d$", AllowCharsPattern = "^[0-9]|:$")]
            public string TimeEnd
            {
                get { return _timeEnd; }
                set
                {
                    if (string.Equals(_timeEnd, value) == false)
                    {
                        if (string.IsNullOrEmpty(value) == false)
                        {
                            if (value.Equals(cWrongMidnight, StringComparison.OrdinalIgnoreCase))
                            {
                                value = EmptyStartsEnds;
                            }

                            if (!TimeSpan.TryParse(value, out _))
                            {
                                throw new FormatException(string.Format(cFormatStringEx, "TimeEnd"));
                            }

                            _timeEnd = value;
                        }
                        else
                        {
                            _timeEnd = string.Empty;
                        }
                        ResetNoteOnlyChanged();
                    }
                }
            }

            /// <summary>
            /// Compared by ordinal string equality. "NN" here is the value that
            /// WrkEpsRostDayUnitIDStaffIDRowNumIEqualityComparer can exclude from matching. Unlike
            /// Code, this property can hold null.
            /// </summary>
            [DataMember]
            public string WorkPaid
            {
                get { return _workPaid; }
                set
                {
                    if (string.Equals(_workPaid, value) == false)
                    {
                        _workPaid = value;
                        ResetNoteOnlyChanged();
                    }
                }
            }
            const string cFormatStringEx = "Adjustment property {0} has incorrect format.";
            const string cWrongMidnight = "24:00";

            /// <summary>
            /// Compares against "00:00" ignoring case; an empty TimeStart does not count as empty
            /// here.
            /// </summary>
            public bool IsStartsEmpty
            {
                get
                {
                    _isStartsEmpty = (String.Compare(TimeStart, EmptyStartsEnds, true) == 0);
                    return _isStartsEmpty;
                }
            }

            public bool IsEndsEmpty
            {
                get
                {
                    _isEndsEmpty = (String.Compare(TimeEnd, EmptyStartsEnds, true) == 0);
                    return _isEndsEmpty;
                }
            }

            #endregion

            #region WorkEpisodeFields
            /// <summary>
            /// Group, unit, position and code changes go through NotNotePropertyChangedExecute,
            /// which reaches ResetNoteOnlyChanged through the subscribed handler. The other setters
            /// call ResetNoteOnlyChanged directly. Both paths end with the flag false.
            /// </summary>
            [DataMember]
            public int GroupID
            {
                get { return _groupID; }
                set
                {
                    if (_groupID != value)
                    {
                        _groupID = value;
                        NotNotePropertyChangedExecute();
                    }
                }
            }

            [DataMember]
            public int UnitID
            {
                get { return _unitID; }
                set
                {
                    if (_unitID != value)
                    {
                        _unitID = value;
                        NotNotePropertyChangedExecute();
                    }
                }
            }

            [DataMember]
            public int? PositionID
            {
                get { return _positionID; }
                set
                {
                    if (_positionID != value)
                    {
                        _positionID = value;
                        NotNotePropertyChangedExecute();
                    }
                }
            }

            [DataMember]
            public int AdjustmentOrder
            {
                get { return _adjustmentOrder; }
                set
                {
                    if (_adjustmentOrder != value)
                    {
                        _adjustmentOrder = value;
                        ResetNoteOnlyChanged();
                    }
                }
            }

            /// <summary>
            /// Keeps the attribute in step: turning this on marks the episode PositionAdjusted, and
            /// turning it off marks it Modified, even when it was Added before.
            /// </summary>
            [DataMember]
            public bool IsPosAdjusted
            {
                get { return _isPosAdjusted; }
                set
                {
                    if (_isPosAdjusted != value)
                    {
                        _isPosAdjusted = value;

                        if (_isPosAdjusted && _adjustedAttributes != AdjustedAttribute.PositionAdjusted)
                        {
                            _adjustedAttributes = AdjustedAttribute.PositionAdjusted;
                        }
                        else if (!_isPosAdjusted && _adjustedAttributes != AdjustedAttribute.Modified)
                        {
                            _adjustedAttributes = AdjustedAttribute.Modified;
                        }
                        ResetNoteOnlyChanged();
                    }
                }
            }

            /// <summary>
            /// Only Adjustment episodes carry an attribute; every other type reads as Draft and
            /// ignores writes. For an adjustment with IsPosAdjusted on, the getter reports
            /// PositionAdjusted whatever the field holds, so a later write of Modified is hidden on
            /// read until IsPosAdjusted is turned off. Writes here do not touch the note-only flag.
            /// </summary>
            [DataMember]
            public AdjustedAttribute AdjustedAttributes
            {
                get
                {
                    if (EpisodeType == EpisodeTypeEnum.Adjustment)
                    {
                        if (_isPosAdjusted && _adjustedAttributes != AdjustedAttribute.PositionAdjusted)
                        {
                            return AdjustedAttribute.PositionAdjusted;
                        }

                        return _adjustedAttributes;
                    }

                    return AdjustedAttribute.Draft;
                }
                set
                {
                    if (EpisodeType == EpisodeTypeEnum.Adjustment && _adjustedAttributes != value)
                    {
                        _adjustedAttributes = value;
                    }
                }
            }

            /// <summary>
            /// Hides the inherited Code so that changes raise the identity event; null is stored as
            /// an empty string. Assigning base.Code directly bypasses both.
            /// </summary>
            [DataMember]
            [CustomAttributes.Validation(LengthPattern = "^.{1,3}$", LengthPatternNotMatchMessage = "IDS_ScheduleCodeCan_Not_Be_Empty")]
            public new string Code
            {
                get { return base.Code; }
                set
                {
                    if (!string.Equals(base.Code, value))
                    {
                        base.Code = value.IsNotNull() ? value : string.Empty;
                        NotNotePropertyChangedExecute();
                    }
                }
            }

            /// <summary>
            /// The getter hands out the internal list as read-only, or null when no note has been
            /// added. The private setter copies its argument into a new list and ignores null,
            /// which keeps the existing notes.
            /// </summary>
            [DataMember]
            public IReadOnlyList<AdjustmentNote> Notes
            {
                get { return _notes; }
                private set
                {
                    if (value.IsNotNull())
                    {
                        _notes = value.ToList();
                    }
                }
            }
            #endregion
            #endregion

            #region IScheduledTime Realization

            int IEpisodeUnique.ID => ID;

            EpisodeTypeEnum IEpisodeUnique.EpisodeType => _episodeType;

            #endregion

            #region Public Methods

            #region Note Work Methods

            /// <summary>
            /// Creates the list on first use, then lets ControlNoteOnlyChanged decide whether this
            /// note makes the episode note-only changed. A null note is ignored.
            /// </summary>
            public void AddNote(AdjustmentNote note)
            {
                if (note.IsNotNull())
                {
                    if (_notes == null)
                    {
                        _notes = new List<AdjustmentNote>();
                    }

                    _notes.Add(note);
                    ControlNoteOnlyChanged(note);
                }
            }

            /// <summary>
            /// Adds the whole batch and checks it as one, passing null so that any note in the
            /// Added state can set the flag. A null list is ignored, while an empty list still
            /// creates the internal list.
            /// </summary>
            public void AddNotes(IReadOnlyList<AdjustmentNote> notes)
            {
                if (notes.IsNotNull())
                {
                    if (_notes == null)
                    {
                        _notes = new List<AdjustmentNote>();
                    }

                    _notes.AddRange(notes);
                    ControlNoteOnlyChanged(null);
                }
            }

            /// <summary>
            /// Leaves an empty list, never null, and counts as a non-note change even when there
            /// was nothing to clear.
            /// </summary>
            public void ClearNotes()
            {
                if (_notes == null)
                {
                    _notes = new List<AdjustmentNote>();
                }
                else
                {
                    _notes.Clear();
                }
                ResetNoteOnlyChanged();
            }

            /// <summary>
            /// Returns how many notes matched and were removed, or 0 when there is no list.
            /// Removing any note counts as a non-note change; removing none leaves the flag alone.
            /// </summary>
            public int RemoveAllNotes(Predicate<AdjustmentNote> match)
            {
                var removedQty = _notes?.RemoveAll(match) ?? 0;
                if (removedQty > 0)
                {
                    ResetNoteOnlyChanged();
                }

                return removedQty;
            }
            #endregion

            /// <summary>
            /// Copies the code's ID, object, shift code, descriptor and pay code onto the episode.
            /// It also copies the code's hours, except for Adjustment episodes, whose hours stay as
            /// entered. Setting SCodeID and Code raises the identity event when they differ. A null
            /// code changes nothing. Returns this for chaining.
            /// </summary>
            public WorkEpisode SetCode(CodeSetup.ScheduleCode code)
            {
                if (code != null)
                {
                    SCodeID = code.ID;
                    SCode = code;
                    Code = code.ShiftCode;
                    Descriptor = code.Descriptor;
                    WorkPaid = code.WorkPaid;
                    if (EpisodeType != EpisodeTypeEnum.Adjustment)
                    {
                        Hours = code.Hours;
                    }
                }

                return this;
            }

            /// <summary>
            /// Sets hours, end, start and pay code in that order. A bad TimeEnd or TimeStart throws
            /// FormatException after the earlier values have already been written, so the episode
            /// is left partly updated. A null time frame changes nothing.
            /// </summary>
            public WorkEpisode SetScheduledTimeFrame(CodeSetup.IScheduledTimeFrame timeFrame)
            {
                if (timeFrame != null)
                {
                    Hours = timeFrame.Hours;
                    TimeEnd = timeFrame.TimeEnd;
                    TimeStart = timeFrame.TimeStart;
                    WorkPaid = timeFrame.WorkPaid;
                }

                return this;
            }

            public override string ToString()
            {
                return base.ToString() + $", GroupID: {GroupID}, UnitID: {UnitID}, PositionID: {PositionID}";
            }
            #endregion

            #region Private Methods

            /// <summary>
            /// Sets the flag only when nothing has been recorded since loading. For a single added
            /// note, it is set only if no other note in the list is also Added, so a second new
            /// note does not set it, even when both are unsaved with ID 0. A batch (newNote null)
            /// sets it if any note is Added.
            /// </summary>
            private void ControlNoteOnlyChanged(AdjustmentNote newNote)
            {
                if (!_isInitialize && !_isNoteOnlyChanged.HasValue)
                {
                    if (newNote != null && newNote.State == ObjectState.Added)
                    {
                        if (!_notes.Any(n => !ReferenceEquals(n, newNote) && n.State == ObjectState.Added))
                        {
                            _isNoteOnlyChanged = true;
                        }
                    }
                    else if (_notes.Any(n => n.State == ObjectState.Added))
                    {
                        _isNoteOnlyChanged = true;
                    }
                    // Binding runs only inside this branch, so a note added once the flag already
                    // has a value is not bound. This changes nothing, because NoteChanged ignores
                    // every event from that point on. This call also clears _isInitialize.
                    RebindNoteChangedEvent();
                }
            }

            private void RebindNoteChangedEvent()
            {
                if (!_notes.IsNullOrEmpty())
                {
                    foreach (var note in _notes)
                    {
                        note.PropertyChanged -= NoteChanged;
                        note.PropertyChanged += NoteChanged;
                    }
                }
                _isInitialize = false;
            }

            /// <summary>
            /// Only edits to a note's Descriptor or NoteTypeID make the episode note-only changed,
            /// and only while nothing else has been recorded; Order or AdjustmentID edits are
            /// ignored.
            /// </summary>
            private void NoteChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (sender is AdjustmentNote && !_isInitialize && !_isNoteOnlyChanged.HasValue)
                {
                    if (e.PropertyName.Equals("Descriptor") || e.PropertyName.Equals("NoteTypeID"))
                    {
                        _isNoteOnlyChanged = true;
                    }
                }
            }

            /// <summary>
            /// Handler for NotNotePropertyChanged; its argument is unused.
            /// </summary>
            private void NotNoteChanged(object e)
            {
                ResetNoteOnlyChanged();
            }

            /// <summary>
            /// Sets the flag to false from null or true, except while Initialize is running. Every
            /// non-note edit ends up here.
            /// </summary>
            private void ResetNoteOnlyChanged()
            {
                if (!_isInitialize)
                {
                    _isNoteOnlyChanged = false;
                }
            }
            #endregion

            #region Serialized Child Classes
            #region Enums

            /// <summary>
            /// Sent and SentWithChanges both count as sent for IsBossMessageSent.
            /// </summary>
            [Serializable]
            public enum BossMessage
            {
                NotSent,
                Sent,
                SentWithChanges
            }

            [Serializable]
            public enum CodeSource
            {
                EditedByManager,
                WeekendsSkeletons,
                ESS
            }

            /// <summary>
            /// Only Adjustment turns on AdjustedAttributes and IsNoteExist, and it is the type used
            /// when none is given.
            /// </summary>
            [Serializable]
            public enum EpisodeTypeEnum
            {
                SchDay = 0,
                Adjustment = 1,
                AnnualPlanner = 2,
                RosterPlan = 3,
                FutureRequest = 4,
            }

            /// <summary>
            /// Draft is 0 and is what every non-adjustment episode reports.
            /// </summary>
            [Serializable]
            public enum AdjustedAttribute
            {
                Draft = 0,
                Unknown = 1,
                Added = 2,
                PositionAdjusted = 3,
                Modified = 4
            }

            /// <summary>
            /// Each value is its own bit, so several changes combine with OR; for example, Hours
            /// together with StartTime is 8 | 16 = 24.
            /// </summary>
            [Serializable]
            [Flags]
            public enum TimesheetChangedProperty
            {
                None = 0,
                MultipleEmployment = 1,
                Group = 2,
                ScheduleCode = 4,
                Hours = 8,
                StartTime = 16,
                EndTime = 32,
                Position = 64,
                Deleted = 128,
                Note = 256,
                NoteDetail = 512,
                Unit = 1024,
                RosterRole = 2048
            }

            /// <summary>
            /// Shares names with TimesheetChangedProperty but not all numbers. It has no Deleted or
            /// RosterRole, so Note is 128 here and 256 there. A numeric cast maps
            /// TimesheetChangedProperty.Deleted, which is 128, onto Note here.
            /// </summary>
            [Serializable]
            [Flags]
            public enum PostApprovalChangedProperty
            {
                None = 0,
                MultipleEmployment = 1,
                Group = 2,
                ScheduleCode = 4,
                Hours = 8,
                StartTime = 16,
                EndTime = 32,
                Position = 64,
                Note = 128,
                NoteDetail = 256,
                Unit = 512
            }
            #endregion
            #endregion

            #region IEqualityComparer Realization
            /// <summary>
            /// Matches by ID alone. Unlike Schedule.Equals, two episodes that both have ID 0 are
            /// equal; a null on either side gives false.
            /// </summary>
            public bool Equals(WorkEpisode x, WorkEpisode y)
            {
                return x != null && y != null && x.ID == y.ID;
            }

            /// <summary>
            /// Null hashes to 0, the same as an episode with ID 0.
            /// </summary>
            public int GetHashCode(WorkEpisode obj)
            {
                return obj?.ID ?? 0;
            }
            #endregion


            /// <summary>
            /// After the base clone, a deep copy also gets ChangedProperties, its own cloned notes
            /// and schedule code, and its own event handlers, so change tracking on the copy
            /// affects only the copy. A shallow copy returns the base clone untouched.
            /// </summary>
            public override T Clone<T>(bool isCopyDeep)
            {
                var retVal = base.Clone<T>(isCopyDeep) as WorkEpisode;
                if (retVal.IsNotNull() && isCopyDeep)
                {
                    retVal.ChangedProperties = ChangedProperties;
                    if (Notes.IsNotNull())
                    {
                        retVal.Notes = Notes.Select(s => s.Clone<AdjustmentNote>(isCopyDeep)).ToList();
                        // The cloned notes carry this episode's handler; the copy binds its own below.
                        retVal._notes.ForEach(n => n.PropertyChanged -= NoteChanged);
                    }

                    if (SCode.IsNotNull())
                    {
                        // The SCode setter skips a code with the same ID, so the shared code is
                        // cleared first for the copy to take its own.
                        retVal.SCode = null;
                        retVal.SCode = SCode.Clone<CodeSetup.ScheduleCode>(true);
                    }

                    // The copy tracks its own changes, not this episode's.
                    retVal.NotNotePropertyChanged -= NotNoteChanged;
                    retVal.NotNotePropertyChanged += retVal.NotNoteChanged;
                    retVal.RebindNoteChangedEvent();
                }

                return retVal as T;
            }
        }
        #endregion

        [Serializable]
        public enum AlternativePosition : byte
        {
            NonAlternative = 0,
            Alternative
        }

        public interface IEpisodeUnique
        {
            int ID { get; }

            WorkEpisode.EpisodeTypeEnum EpisodeType { get; }
        }

        /// <summary>
        /// Byte-backed, with None as 0, so an unset value differs from FirstLine, the default that
        /// Schedule and ScheduleDay use.
        /// </summary>
        [Serializable]
        public enum RowNumber : byte
        {
            None = 0,
            FirstLine = 1,
            SecondLine = 2,
            ThirdLine = 3
        }

        [Serializable]
        public enum ScheduleCodesEnum
        {
            None = 0,
            RQ = 1,
            SQ = 2,
            SA = 3
        }
    }

}
