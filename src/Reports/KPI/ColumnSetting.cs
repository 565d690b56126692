/*
 * Describes one configurable KPI column: which paid and non-paid codes, hire statuses, shift
 * codes, positions or consolidation sets, skills, notes and payrolls it filters on, what kind of
 * figure it selects, and its colour. Captions and stop-light thresholds come from
 * AuxiliaryCustomRecordBase. The constructor fixes the colour and leaves every filter list null.
 * Its enum options start as filtering by position and by schedule code, and selecting FTEs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace PelsaVik.Reports.KPI
{
    [Serializable]
    [DataContract]
    public sealed class ColumnSetting : AuxiliaryCustomRecordBase
    {
        [DataMember]
        public int Index { get; set; }

        [DataMember]
        public HashSet<string> WrkPaids { get; set; }

        [DataMember]
        public List<int> NonPaids { get; set; }

        [DataMember]
        public List<int> HiredStatuses { get; set; }

        [DataMember]
        public List<int> ShiftCodes { get; set; }

        [DataMember]
        public PositionSetting PositionsOption { get; set; }

        [DataMember]
        public List<int> Positions { get; set; }

        [DataMember]
        public List<int> ConsolidationSets { get; set; }

        [DataMember]
        public List<int> PositionConsolidationSubsets { get; set; }

        [DataMember]
        public List<int> Skills { get; set; }

        [DataMember]
        public SelectDataValue SelectData { get; set; }
        /// <summary>
        /// These four lists carry no DataMember attribute, so data-contract serialisation neither
        /// writes nor reads them.
        /// </summary>
        public List<int> IncludeNotes { get; set; }
        public List<int> ExcludeNotes { get; set; }
        public List<int> HistoryDefinableField1 { get; set; }
        public List<int> Payrolls { get; set; }

        [DataMember]
        public bool IsShowColumnInGrid { get; set; }

        [DataMember]
        public const int cProductiveActualBlockColumnIndex = 0;
        [DataMember]
        public ScheduleCodesSetting ScheduleCodesOption { get; set; }
        [DataMember]
        public List<int> ScheduleCodesConsolidationSubsets { get; set; }
        [DataMember]
        public List<int> ScheduleCodesConsolidationSets { get; set; }
        /// <summary>
        /// The colour is fixed at construction; it is exposed only as a hex string through
        /// ColumnColor.
        /// </summary>
        private Color _columnColor;

        public ColumnSetting(Color columnColor)
        {
            // Index starts at the productive-actual block column constant, 0.
            Index = cProductiveActualBlockColumnIndex;
            WrkPaids = null;
            NonPaids = null;
            HiredStatuses = null;
            _columnColor = columnColor;
            // Schedule-code and position filters start in their by-code and by-position modes, and
            // the matching consolidation lists stay null.
            ScheduleCodesOption = ScheduleCodesSetting.Codes;
            ScheduleCodesConsolidationSets = null;
            ScheduleCodesConsolidationSubsets = null;
            ShiftCodes = null;
            PositionsOption = PositionSetting.Positions;
            Positions = null;
            PositionConsolidationSubsets = null;
            ConsolidationSets = null;
            Skills = null;
            SelectData = SelectDataValue.FTEs;
            HistoryDefinableField1 = null;
            Payrolls = null;
        }

        /// <summary>
        /// Same alpha-stripped "#RRGGBB" format as DefaultColor; the private setter reads it back
        /// when deserialised.
        /// </summary>
        [DataMember]
        public string ColumnColor
        {
            get { return "#" + (_columnColor.ToArgb() & 0x00FFFFFF).ToString("X6"); }
            // ColorTranslator.FromHtml parses the "#RRGGBB" text back to a Color, so the value
            // round-trips without alpha: "#808080" comes back as an opaque grey.
            private set { _columnColor = ColorTranslator.FromHtml(value); }
        }
    }
}
