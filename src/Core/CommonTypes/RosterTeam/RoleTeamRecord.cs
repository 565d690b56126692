/*
 * Holds one report row for a roster role as up to 28 column slots. Each slot is a RoleTeamColumn
 * carrying a staff ID, a schedule code ID, a row number and a note color. The constructor copies
 * the role's ID and ordering. Callers fill slots through the indexer, and the flat numbered
 * properties read them back as plain values for a report to bind to. Numbered property N reads
 * slot N-1 and falls back to 0, White's name or Black's name when the slot is empty. Those
 * fallbacks equal the defaults a RoleTeamColumn has before a note color is set.
 */
namespace PelsaVik.Core.CommonTypes.RosterTeam
{
    using System;
    using System.Drawing;
    using System.Linq;
    using PelsaVik.Core.CommonTypes.Base;
    using PelsaVik.Core.CommonTypes.Reports.Records;
    using PelsaVik.Core.CommonTypes.Schedules;
    using PelsaVik.Core.CommonTypes.Utils;

    /// <summary>
    /// The base PolyObject constructor runs before any role field is copied.
    /// </summary>
    public class RoleTeamRecord : PolyObject
    {
        /// <summary>
        /// The 28 slots are tied to the 28 sets of numbered properties and to the indexer's bound,
        /// so resizing means adding or removing properties as well. Slots start as null, which is
        /// how an empty column is represented.
        /// </summary>
        private readonly RoleTeamColumn[] _roleTeamColumns = new RoleTeamColumn[28];

        /// <summary>
        /// A null role is accepted and leaves RosterRoleId and RosterRoleOrder at 0. The role's
        /// Ordering goes into RosterRoleOrder, not into this record's own Ordering, which stays 0
        /// until a caller sets it.
        /// </summary>
        public RoleTeamRecord(RosterRoleRecord role) : base()
        {
            if (role != null)
            {
                this.RosterRoleOrder = role.Ordering;
                this.RosterRoleId = role.ID;
            }
        }

        /// <summary>
        /// None is 0, so a new record's RecordType reads None until a caller assigns STAFF or
        /// ROSTERCODE; nothing in this class reads the value itself.
        /// </summary>
        public enum ReportRecordType
        {
            None = 0,
            STAFF = 1,
            ROSTERCODE = 2,
        }

        public ReportRecordType RecordType { get; set; }
        public int RosterRoleId { get; set; }
        public int RosterRoleOrder { get; set; }
        /// <summary>
        /// Independent of RosterRoleOrder; the constructor does not touch it.
        /// </summary>
        public int Ordering { get; set; }
        /// <summary>
        /// StaffIDn and SchCodeIDn read slot n-1, for example StaffID3 reads _roleTeamColumns[2].
        /// Both give 0 for an empty slot. SchCodeIDn also gives 0 when the slot exists but its
        /// SchCodeId is null, so a 0 does not tell the two cases apart.
        /// </summary>
        public int StaffID1 { get { return this._roleTeamColumns[0]?.StaffID ?? 0; } }
        public int SchCodeID1 { get { return this._roleTeamColumns[0]?.SchCodeId ?? 0; } }
        public int StaffID2 { get { return this._roleTeamColumns[1]?.StaffID ?? 0; } }
        public int SchCodeID2 { get { return this._roleTeamColumns[1]?.SchCodeId ?? 0;  } }
        public int StaffID3 { get { return this._roleTeamColumns[2]?.StaffID ?? 0; } }
        public int SchCodeID3 { get { return this._roleTeamColumns[2]?.SchCodeId ?? 0; } }
        public int StaffID4 { get { return this._roleTeamColumns[3]?.StaffID ?? 0; } }
        public int SchCodeID4 { get { return this._roleTeamColumns[3]?.SchCodeId ?? 0; } }
        public int StaffID5 { get { return this._roleTeamColumns[4]?.StaffID ?? 0; } }
        public int SchCodeID5 { get { return this._roleTeamColumns[4]?.SchCodeId ?? 0; } }
        public int StaffID6 { get { return this._roleTeamColumns[5]?.StaffID ?? 0; } }
        public int SchCodeID6 { get { return this._roleTeamColumns[5]?.SchCodeId ?? 0; } }
        public int StaffID7 { get { return this._roleTeamColumns[6]?.StaffID ?? 0; } }
        public int SchCodeID7 { get { return this._roleTeamColumns[6]?.SchCodeId ?? 0; } }
        public int StaffID8 { get { return this._roleTeamColumns[7]?.StaffID ?? 0; } }
        public int SchCodeID8 { get { return this._roleTeamColumns[7]?.SchCodeId ?? 0; } }
        public int StaffID9 { get { return  this._roleTeamColumns[8]?.StaffID ?? 0; } }
        public int SchCodeID9 { get { return this._roleTeamColumns[8]?.SchCodeId ?? 0; } }
        public int StaffID10 { get { return this._roleTeamColumns[9]?.StaffID ?? 0; } }
        public int SchCodeID10 { get { return this._roleTeamColumns[9]?.SchCodeId ?? 0; } }
        public int StaffID11 { get { return this._roleTeamColumns[10]?.StaffID ?? 0; } }
        public int SchCodeID11 { get { return this._roleTeamColumns[10]?.SchCodeId ?? 0; } }
        public int StaffID12 { get { return this._roleTeamColumns[11]?.StaffID ?? 0; } }
        public int SchCodeID12 { get { return this._roleTeamColumns[11]?.SchCodeId ?? 0; } }
        public int StaffID13 { get { return this._roleTeamColumns[12]?.StaffID ?? 0; } }
        public int SchCodeID13 { get { return this._roleTeamColumns[12]?.SchCodeId ?? 0; } }
        public int StaffID14 { get { return this._roleTeamColumns[13]?.StaffID ?? 0; } }
        public int SchCodeID14 { get { return this._roleTeamColumns[13]?.SchCodeId ?? 0; } }
        public int StaffID15 { get { return this._roleTeamColumns[14]?.StaffID ?? 0; } }
        public int SchCodeID15 { get { return this._roleTeamColumns[14]?.SchCodeId ?? 0; } }
        public int StaffID16 { get { return this._roleTeamColumns[15]?.StaffID ?? 0; } }
        public int SchCodeID16 { get { return this._roleTeamColumns[15]?.SchCodeId ?? 0; } }
        public int StaffID17 { get { return this._roleTeamColumns[16]?.StaffID ?? 0; } }
        public int SchCodeID17 { get { return this._roleTeamColumns[16]?.SchCodeId ?? 0; } }
        public int StaffID18 { get { return this._roleTeamColumns[17]?.StaffID ?? 0; } }
        public int SchCodeID18 { get { return this._roleTeamColumns[17]?.SchCodeId ?? 0; } }
        public int StaffID19 { get { return this._roleTeamColumns[18]?.StaffID ?? 0; } }
        public int SchCodeID19 { get { return this._roleTeamColumns[18]?.SchCodeId ?? 0; } }
        public int StaffID20 { get { return this._roleTeamColumns[19]?.StaffID ?? 0; } }
        public int SchCodeID20 { get { return this._roleTeamColumns[19]?.SchCodeId ?? 0; } }
        public int StaffID21 { get { return this._roleTeamColumns[20]?.StaffID ?? 0; } }
        public int SchCodeID21 { get { return this._roleTeamColumns[20]?.SchCodeId ?? 0; } }
        public int StaffID22 { get { return this._roleTeamColumns[21]?.StaffID ?? 0; } }
        public int SchCodeID22 { get { return this._roleTeamColumns[21]?.SchCodeId ?? 0; } }
        public int StaffID23 { get { return this._roleTeamColumns[22]?.StaffID ?? 0; } }
        public int SchCodeID23 { get { return this._roleTeamColumns[22]?.SchCodeId ?? 0; } }
        public int StaffID24 { get { return this._roleTeamColumns[23]?.StaffID ?? 0; } }
        public int SchCodeID24 { get { return this._roleTeamColumns[23]?.SchCodeId ?? 0; } }
        public int StaffID25 { get { return this._roleTeamColumns[24]?.StaffID ?? 0; } }
        public int SchCodeID25 { get { return this._roleTeamColumns[24]?.SchCodeId ?? 0; } }
        public int StaffID26 { get { return this._roleTeamColumns[25]?.StaffID ?? 0; } }
        public int SchCodeID26 { get { return this._roleTeamColumns[25]?.SchCodeId ?? 0; } }
        public int StaffID27 { get { return this._roleTeamColumns[26]?.StaffID ?? 0; } }
        public int SchCodeID27 { get { return this._roleTeamColumns[26]?.SchCodeId ?? 0; } }
        public int StaffID28 { get { return this._roleTeamColumns[27]?.StaffID ?? 0; } }
        public int SchCodeID28 { get { return this._roleTeamColumns[27]?.SchCodeId ?? 0; } }
        /// <summary>
        /// BackColorn reads slot n-1's NoteBackColor. A RoleTeamColumn never holds null there, so
        /// "White" comes from this fallback only for an empty slot. It is the same string an
        /// occupied slot without a note color carries, so both print alike.
        /// </summary>
        public string BackColor1 { get { return this._roleTeamColumns[0]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor2 { get { return this._roleTeamColumns[1]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor3 { get { return this._roleTeamColumns[2]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor4 { get { return this._roleTeamColumns[3]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor5 { get { return this._roleTeamColumns[4]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor6 { get { return this._roleTeamColumns[5]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor7 { get { return this._roleTeamColumns[6]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor8 { get { return this._roleTeamColumns[7]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor9 { get { return this._roleTeamColumns[8]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor10 { get { return this._roleTeamColumns[9]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor11 { get { return this._roleTeamColumns[10]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor12 { get { return this._roleTeamColumns[11]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor13 { get { return this._roleTeamColumns[12]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor14 { get { return this._roleTeamColumns[13]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor15 { get { return this._roleTeamColumns[14]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor16 { get { return this._roleTeamColumns[15]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor17 { get { return this._roleTeamColumns[16]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor18 { get { return this._roleTeamColumns[17]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor19 { get { return this._roleTeamColumns[18]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor20 { get { return this._roleTeamColumns[19]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor21 { get { return this._roleTeamColumns[20]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor22 { get { return this._roleTeamColumns[21]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor23 { get { return this._roleTeamColumns[22]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor24 { get { return this._roleTeamColumns[23]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor25 { get { return this._roleTeamColumns[24]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor26 { get { return this._roleTeamColumns[25]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor27 { get { return this._roleTeamColumns[26]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        public string BackColor28 { get { return this._roleTeamColumns[27]?.NoteBackColor ?? System.Drawing.Color.White.Name; } }
        /// <summary>
        /// FontColorn works like BackColorn. An empty slot gives "Black"; otherwise the column's
        /// precomputed font color is used, which is "White" only on a note color judged dark.
        /// </summary>
        public string FontColor1 { get { return this._roleTeamColumns[0]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor2 { get { return this._roleTeamColumns[1]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor3 { get { return this._roleTeamColumns[2]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor4 { get { return this._roleTeamColumns[3]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor5 { get { return this._roleTeamColumns[4]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor6 { get { return this._roleTeamColumns[5]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor7 { get { return this._roleTeamColumns[6]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor8 { get { return this._roleTeamColumns[7]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor9 { get { return this._roleTeamColumns[8]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor10 { get { return this._roleTeamColumns[9]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor11 { get { return this._roleTeamColumns[10]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor12 { get { return this._roleTeamColumns[11]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor13 { get { return this._roleTeamColumns[12]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor14 { get { return this._roleTeamColumns[13]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor15 { get { return this._roleTeamColumns[14]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor16 { get { return this._roleTeamColumns[15]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor17 { get { return this._roleTeamColumns[16]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor18 { get { return this._roleTeamColumns[17]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor19 { get { return this._roleTeamColumns[18]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor20 { get { return this._roleTeamColumns[19]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor21 { get { return this._roleTeamColumns[20]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor22 { get { return this._roleTeamColumns[21]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor23 { get { return this._roleTeamColumns[22]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor24 { get { return this._roleTeamColumns[23]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor25 { get { return this._roleTeamColumns[24]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor26 { get { return this._roleTeamColumns[25]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor27 { get { return this._roleTeamColumns[26]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }
        public string FontColor28 { get { return this._roleTeamColumns[27]?.NoteFontColor ?? System.Drawing.Color.Black.Name; } }

        public int StaffIndex { get; set; }

        /// <summary>
        /// Reading an index of 28 or more returns null and writing one is ignored without error, so
        /// an overflowing column count silently drops the extra columns. Only the upper bound is
        /// checked; a negative index reaches the array directly and throws
        /// IndexOutOfRangeException.
        /// </summary>
        public RoleTeamColumn this[int i]
        {
            get
            {
                RoleTeamColumn result = null;
                // Count() here is the LINQ extension on the array and equals its length, 28.
                if (i < _roleTeamColumns.Count())
                {
                    result = this._roleTeamColumns[i];
                }

                return result;
            }

            set
            {
                // Assigning null empties a slot, after which the numbered properties report their
                // defaults for it.
                if (i < _roleTeamColumns.Count())
                {
                    this._roleTeamColumns[i] = value;
                }
            }
        }

        /// <summary>
        /// One cell of the row. Its two color strings have no setters and change only through
        /// NoteColor, which keeps them consistent with the stored note color.
        /// </summary>
        public class RoleTeamColumn
        {
            /// <summary>
            /// These defaults equal what the NoteColor setter writes for null, so a fresh column
            /// and one whose color was cleared print the same black on white.
            /// </summary>
            private string noteFontColor = Color.Black.Name;
            private string noteBackColor = Color.White.Name;
            private int? noteColor;

            public int StaffID { get; set; }

            /// <summary>
            /// Stored only; nothing in this class reads it.
            /// </summary>
            public Schedule.RowNumber RowNumber { get; set; }

            public int? SchCodeId { get; set; }

            public int? NoteColor
            {
                get
                {
                    return this.noteColor;
                }

                set
                {
                    this.noteColor = value;
                    // Both strings are recomputed on every assignment, so callers never see a
                    // stale pair. With a value, the background becomes ColorTranslator.ToHtml of
                    // the converted color, which yields a known color's name or a #RRGGBB string.
                    // The font is Black when ColorConvert.IsLightColor judges that color light and
                    // White otherwise, keeping text readable.
                    if (this.noteColor.HasValue)
                    {
                        this.noteBackColor = ColorTranslator.ToHtml(ColorConvert.ConvertToColor(noteColor.Value));
                        this.noteFontColor = ColorConvert.IsLightColor(ColorConvert.ConvertToColor(noteColor.Value)) ? Color.Black.Name : Color.White.Name;
                    }
                    else
                    {
                        // Clearing the note color restores the black-on-white defaults.
                        this.noteFontColor = Color.Black.Name;
                        this.noteBackColor = Color.White.Name;
                    }
                }
            }

            public string NoteFontColor
            {
                get { return this.noteFontColor; }
            }

            public string NoteBackColor
            {
                get { return this.noteBackColor; }
            }
        }
    }
}
