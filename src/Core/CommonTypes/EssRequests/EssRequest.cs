using System;
using System.Data.Linq;
using System.Runtime.Serialization;
using System.Security;
using static PelsaVik.Core.CommonTypes.Schedules.Schedule;
using PelsaVik.Core.CommonTypes.Base;
using System.Collections.Generic;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.EssRequests
{
    /// <summary>
    /// Comparer for ESS Request with the same date and group ID.
    /// </summary>
    public class EssRequestRostDateGroupIDComparer : IEqualityComparer<EssRequest>
    {
        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object of type <paramref name="x"/> to compare.</param>
        /// <param name="y">The second object of type <paramref name="y"/> to compare.</param>
        /// <returns>true if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(EssRequest x, EssRequest y)
        {
            // Null objects are never equal.
            if (x == null || y == null)
                return false;
            // Check whether the EssRequest' day & Group are equal.
            return (x.RostDate.Date == y.RostDate.Date && x.GroupID == y.GroupID);
        }

        /// <summary>
        /// Returns a hash code for the specified <paramref name="obj"/> that is suitable for use in hashing algorithms and data structures such as a hash table.
        /// </summary>
        /// <param name="obj">The <see cref="EssRequest"/> for which a hash code is to be returned.</param>
        /// <returns>A hash code for the specified object.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="obj"/> is null</exception>
        public int GetHashCode(EssRequest obj)
        {
            // Null is rejected here, matching Equals, which treats null as unequal to everything.
            if (obj == null) throw new ArgumentNullException("obj");
            // The hash comes from the day and group that Equals compares.
            return obj.RostDate.Date.GetHashCode() ^ obj.GroupID;
        }
    }

    /// <summary>
    /// Comparer for ESS Request with the same date and non standard code
    /// </summary>
    public class EssRequestRostDateEnteredCodeComparer : IEqualityComparer<EssRequest>
    {
        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object of type <paramref name="x"/> to compare.</param>
        /// <param name="y">The second object of type <paramref name="y"/> to compare.</param>
        /// <returns>true if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(EssRequest x, EssRequest y)
        {
            // Null objects are never equal.
            if (x == null || y == null)
                return false;
            // Check whether the EssRequest' day is equal and either code comes from an ESS request.
            return (x.RostDate.Date == y.RostDate.Date && (x.Source == CodeSource.EssRequest || y.Source == CodeSource.EssRequest));
        }

        /// <summary>
        /// Returns a hash code for the specified <paramref name="obj"/> that is suitable for use in hashing algorithms and data structures such as a hash table.
        /// </summary>
        /// <param name="obj">The <see cref="EssRequest"/> for which a hash code is to be returned.</param>
        /// <returns>A hash code for the specified object.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="obj"/> is null</exception>
        public int GetHashCode(EssRequest obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            // The hash is taken from the day of RostDate, as Equals compares it.
            return obj.RostDate.Date.GetHashCode();
        }
    }

    /// <summary>
    /// Implementation of the <see cref="EssRequest"/> object.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EssRequest : ScheduleDay, IEqualityComparer<EssRequest>
    {
        /// <summary>
        /// Edit date (can be <see cref="Nullable{DateTime}"/>
        /// </summary>
        [DataMember]
        public DateTime? EditDate { get; set; }
        /// <summary>
        /// [GroupID]
        /// </summary>
        [DataMember]
        public int GroupID { get; set; }
        /// <summary>
        /// ID of the user entering the code (can be <see cref="Nullable{Int32}"/>
        /// </summary>
        [DataMember]
        public int? UserID { get; set; }
        /// <summary>
        /// Note Code ID (can be <see cref="Nullable{Int32}"/>
        /// </summary>
        [DataMember]
        public int? NoteCodeID { get; set; }
        /// <summary>
        /// Note
        /// </summary>
        [DataMember]
        public string Note { get; set; }

        /// <summary>
        /// Note, formatted for printing
        /// </summary>
        public string PrintedFormattedNote
        {
            get
            {
                // CRLF is replaced first, so "a\r\nb" becomes "a" + one separator + "b" rather
                // than two separators. A lone "\r" is left as it is.
                return Note?.Replace(Environment.NewLine, cNoteLineSeparator).Replace("\n", cNoteLineSeparator).Replace("\t", cNoteLineSeparator);
            }
        }
        /// <summary>
        /// ESS approval status.
        /// </summary>
        [DataMember]
        public ESSStatus Status { get; set; }
        /// <summary>
        /// Date the ESS request was signed under.
        /// </summary>
        [DataMember]
        public DateTime? SignDate { get; set; }
        /// <summary>
        /// Stage type
        /// </summary>
        [DataMember]
        public RecordTypeEnum RecordType { get; set; }
        /// <summary>
        /// Code source
        /// </summary>
        [DataMember]
        public CodeSource Source { get; set; }
        /// <summary>
        /// New stage value
        /// </summary>
        [DataMember]
        public Stage NStage { get; set; }
        /// <summary>
        /// Replaced work episode
        /// </summary>
        [DataMember]
        public WorkEpisode ReplacedWorkEpisode { get; set; }

        /// <summary>
        /// Binary row version.
        /// </summary>
        [DataMember]
        public Binary RowVersion { get; set; }

        #region Constructors.

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EssRequest()
            : base()
        {
            Initialize();
        }

        /// <summary>
        /// Default constructor that uses parent's class attributes to initialize it.
        /// </summary>
        public EssRequest(ScheduleDay scheduleDay)
            : base()
        {
            // Defaults are set first, then overwritten by the schedule day's values. A null
            // scheduleDay keeps the defaults.
            Initialize();
            SetBaseProperties(scheduleDay);
        }

        /// <summary>
        /// Creates an implementation of an <see cref="EssRequest"/> object.
        /// </summary>
        /// <param name="workEpisode">An value to populate the implementation with.</param>
        public EssRequest(WorkEpisode workEpisode)
            : base()
        {
            // Same order as the ScheduleDay constructor. The fields set below override what
            // SetBaseProperties copied.
            Initialize();
            SetBaseProperties(workEpisode);
            if (workEpisode != null)
            {
                GroupID = workEpisode.GroupID;
                NoteCodeID = null;
                Note = string.Empty;
                Source = CodeSource.SetDays;
                // The code of the attached SCode wins. The episode's own Code is used only when
                // SCode is null.
                Code = workEpisode.SCode != null ? workEpisode.SCode.Code : workEpisode.Code;
            }
        }

        #endregion

        #region Serialization Constructor

        /// <summary>
        /// Creates an instance from serialized data.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected EssRequest(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The keys read here must match the names written in GetObjectData, or deserialization
            // throws.
            if (info == null)
                throw new ArgumentNullException("info");

            // Nullable values are read back as DateTime? and int?, the same types they were stored
            // as.
            EditDate = (DateTime?)info.GetValue("EditDate", typeof(DateTime?));
            GroupID = (int)info.GetValue("GroupID", typeof(int));
            UserID = (int?)info.GetValue("UserID", typeof(int?));
            NoteCodeID = (int?)info.GetValue("NoteCodeID", typeof(int?));
            Note = (string)info.GetValue("Note", typeof(string));
            Status = (ESSStatus)info.GetValue("Status", typeof(ESSStatus));
            SignDate = (DateTime?)info.GetValue("SignDate", typeof(DateTime?));
            RecordType = (RecordTypeEnum)info.GetValue("RecordType", typeof(RecordTypeEnum));
            Source = (CodeSource)info.GetValue("Source", typeof(CodeSource));
            NStage = (Stage)info.GetValue("NStage", typeof(Stage));
            ReplacedWorkEpisode = (WorkEpisode)info.GetValue("ReplacedWorkEpisode", typeof(WorkEpisode));
            // RowVersion is restored, so a round-tripped request keeps the version it was read
            // with.
            RowVersion = (Binary)info.GetValue("RowVersion", typeof(Binary));
        }

        #endregion
        #region GetObjectData Method
        /// <summary>
        /// Method implemented from <see cref="ISerializable"/> that returns serialized values.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            info.AddValue("EditDate", EditDate);
            info.AddValue("GroupID", GroupID);
            info.AddValue("UserID", UserID);
            info.AddValue("NoteCodeID", NoteCodeID);
            info.AddValue("Note", Note);
            info.AddValue("Status", Status);
            info.AddValue("SignDate", SignDate);
            info.AddValue("RecordType", RecordType);
            info.AddValue("Source", Source);
            info.AddValue("NStage", NStage);
            // The declared type is passed so a null episode can still be stored and read back as
            // WorkEpisode.
            info.AddValue("ReplacedWorkEpisode", ReplacedWorkEpisode, typeof(WorkEpisode));
            info.AddValue("RowVersion", RowVersion, typeof(Binary));

            // The base fields are added after this class's fields. The serialization constructor
            // reads them through base(info, context).
            base.GetObjectData(info, context);
        }
        #endregion

        /// <summary>
        /// Initialize protected members.
        /// </summary>
        /// <param name="scheduleDay">Parent class.</param>
        private void SetBaseProperties(ScheduleDay scheduleDay)
        {
            // A null source leaves every inherited field untouched.
            if (scheduleDay == null)
                return;
            // The code of the attached SCode wins, as in the WorkEpisode constructor.
            Code = scheduleDay.SCode != null ? scheduleDay.SCode.Code : scheduleDay.Code;
            Descriptor = scheduleDay.Descriptor;
            ID = scheduleDay.ID;
            IsActive = scheduleDay.IsActive;
            RostDate = scheduleDay.RostDate;
            ScheduleID = scheduleDay.ScheduleID;
            SCode = scheduleDay.SCode;
            SCodeID = scheduleDay.SCodeID;
            StaffID = scheduleDay.StaffID;
            State = scheduleDay.State;
        }
        /// <summary>
        /// Initializes all members.
        /// </summary>
        private void Initialize()
        {
            // A new request is Pending, unsigned, sourced from SetDays, at stage Early, and has no
            // replaced episode.
            EditDate = null;
            GroupID = 0;
            UserID = null;
            NoteCodeID = null;
            Note = string.Empty;
            Status = ESSStatus.Pending;
            SignDate = null;
            RecordType = RecordTypeEnum.CurrentRequests;
            Source = CodeSource.SetDays;
            NStage = Stage.Early;
            ReplacedWorkEpisode = null;
        }

        /// <summary>
        /// Converts the stage to a string
        /// </summary>
        /// <param name="stage">Stage</param>
        /// <returns>String</returns>
        public static string GetEssStage(Stage stage)
        {
            // Maps the stage to the text shown for it. RosterChange shows as "Post".
            switch (stage)
            {
                case Stage.Early:
                    return "Early";
                case Stage.Late:
                    return "Late";
                case Stage.RosterChange:
                    return "Post";
                default:
                    // Any stage without a case here gets an empty label.
                    return string.Empty;
            }
        }

        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object of type <paramref name="EssRequest"/> to compare.</param>
        /// <param name="y">The second object of type <paramref name="EssRequest"/> to compare.</param>
        /// <returns>true if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(EssRequest x, EssRequest y)
        {
            // Null objects are never equal.
            if (x == null || y == null)
                return false;
            // Check whether the EssRequest' day are equal.
            return (x.RostDate.Date == y.RostDate.Date);
        }

        /// <summary>
        /// Returns a hash code for the specified object.
        /// </summary>
        /// <param name="obj">The <see cref="EssRequest"/> for which a hash code is to be returned.</param>
        /// <returns>A hash code for the specified object.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="obj"/> is null</exception>
        public int GetHashCode(EssRequest obj)
        {
            // This hash comes from the date part of RostDate, which Equals above compares.
            if (obj == null) throw new ArgumentNullException("obj");
            return obj.RostDate.Date.GetHashCode();
        }
    }
}
