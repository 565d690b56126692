using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PelsaVik.Core.CommonTypes.Base;


namespace PelsaVik.Core.CommonTypes.Common
{

    /// <summary>
    /// Base filter settings shared by staffing views. Everything is reset to null or false by
    /// Initialize.
    /// </summary>
    [Serializable]
    [KnownType(typeof(PolyObject))]
    [DataContract]
    public abstract class StaffingViewFilterBase : PolyObject
    {
        #region Shifts

        [DataMember]
        public bool IsShiftDefaults { get; set; }

        [DataMember]
        public bool IsShiftDay { get; set; }

        [DataMember]
        public bool IsShiftEvening { get; set; }

        [DataMember]
        public bool IsShiftNight { get; set; }

        #endregion Shifts


        #region StaffingFilterSetup

        [DataMember]
        public bool IsStaffFilterDefaults { get; set; }

        [DataMember]
        public int? StaffFilterID { get; set; }

        #endregion StaffingFilterSetup

        #region Position

        /// <summary>
        /// By default, Day View displays values of the main field role position (ID=1). The
        /// Filter may be used to change the displayed values to the other displayed positions. 
        /// This option is disabled if the View Filter is set to the Staff Filter or Work as Assigned.
        /// Please note that second row positions are displayed as create custom view filter "Show 2nd row"
        /// <para>It is a collection of Position ID</para>
        /// </summary>
        [DataMember]
        public List<int> Positions { get; set; }

        /// <summary>
        /// Presumably used together with Positions, though no shown code enforces a choice between
        /// the two.
        /// </summary>
        [DataMember]
        public int? ConsolidationSetID { get; set; }

        [DataMember]
        public List<int> ConsolidationSubSets { get; set; }

        [DataMember]
        public bool IsIncludeSecondRow { get; set; }

        #endregion Position

        #region ScheduleCodes

        /// <summary>
        /// By default, Day View displays values for all Schedule Codes that are visible. The
        /// Filter may be used to change the displayed values to a specific field or to a select
        /// group of fields. The Filter may reduce the list of Codes, e.g. to Worked Codes.
        /// Work, VAC Work, Day Off, and DO Work are UNDEFINED Codes for the calculation
        /// of staffing balance and may be used only if directly selected from the <Work> and
        /// <Unpaid> column respectively.The Filter may also be used to move fields to the
        /// bottom of the listing as well as to rearrange them in whatever order is preferred.
        /// This option is disabled if the View Filter is set to Staff Filter or Work as Assigned.
        /// Please note that the Columns fields are displayed in the same order as they are set up.
        /// <para>It is a collection of ScheduleCode</para>
        /// </summary>
        [DataMember]
        public List<int> ScheduleCodes { get; set; }

        [DataMember]
        public int? ScheduleCodeConsolidationSetID { get; set; }

        [DataMember]
        public List<int> ScheduleCodeConsolidationSubSets { get; set; }

        /// <summary>
        /// By default, first 24 consolidated fields are displayed in each exported
        /// file. This Filter allows selection of the additional 12 Schedule Codes which
        /// will be displayed.
        /// This option is disabled if Work As Assigned is selected.
        /// This option is active ONLY in Export.
        /// <para>It is a collection of ScheduleCode</para>
        /// </summary>
        [DataMember]
        public List<int> ExceptScheduleCodes { get; set; }


        #endregion Schedule Codes

        #region Visibility

        [DataMember]
        public bool IsShowGaps { get; set; }

        [DataMember]
        public bool IsShowUoS { get; set; }
        #endregion Visibility

        #region Other
        [DataMember]
        public bool IsReplaceUnit { get; set; }
        [DataMember]
        public bool IsPublic { get; set; }

        /// <summary>
        /// Initialize is private, so each subclass must reset its own fields as well.
        /// </summary>
        protected StaffingViewFilterBase()
        {
            Initialize();
        }

        /// <summary>
        /// Subclasses that override this must call the base version to reset the shared fields.
        /// </summary>
        public virtual void Clear()
        {
            Initialize();           
        }

        private void Initialize()
        {
            // Lists are set to null rather than emptied. Readers must treat null as "no
            // selection".
            ScheduleCodes = null;
            ScheduleCodeConsolidationSetID = null;
            ScheduleCodeConsolidationSubSets = null;
            ExceptScheduleCodes = null;

            IsIncludeSecondRow = false;
            Positions = null;
            ConsolidationSubSets = null;
            ConsolidationSetID = null;

            IsShiftDefaults = false;
            IsShiftDay = false;
            IsShiftEvening = false;
            IsShiftNight = false;
            IsStaffFilterDefaults = false;
            StaffFilterID = null;

            IsReplaceUnit = false;
            IsShowGaps = false;
            IsShowUoS = false;
            IsPublic = false;

        }
        #endregion

    }//end...
}
