/*
 * Printable roster records. StaffTeamPrintRecord adds a schedule row number to a staff team
 * record. StaffTeamDateRecord describes one staff member's cell for a group, date and row, and
 * StaffTeamUniqueDateRecord identifies a group and date. The nested records build string IDs as
 * composite keys, and the date record decodes packed integer colors into HTML color strings and
 * picks a readable font color for each.
 */
namespace PelsaVik.Core.CommonTypes.RosterTeam
{
    using System;
    using System.Drawing;
    using PelsaVik.Core.CommonTypes.Schedules;
    using PelsaVik.Core.CommonTypes.Staffs;

    public sealed class StaffTeamPrintRecord : StaffTeamRecord
    {
        public StaffTeamPrintRecord(int groupID, Staff staff, int positionID, string positionCode, Schedule.RowNumber rowNumber)
            : base(groupID, staff, positionID, positionCode)
        {
            // Get-only, so the row is fixed for the life of the record.
            this.RowNumber = rowNumber;
        }

        public Schedule.RowNumber RowNumber { get; }

        public sealed class StaffTeamDateRecord
        {
            public StaffTeamDateRecord(int staffID, int groupID, Schedule.RowNumber rowNumber, DateTime date)
            {
                this.RowNumber = rowNumber;
                this.StaffID = staffID;
                this.GroupID = groupID;
                this.RostDate = date;
            }

            public string ID
            {
                get
                {
                    // Example: group 4, staff 17 and a row value of 2 give "4-17-<short date>-2",
                    // with the row as its numeric byte value. The date text follows the current
                    // culture's short date format, so IDs built under different cultures differ.
                    return this.GroupID + "-" + this.StaffID + "-" + this.RostDate.ToShortDateString() + "-" + (byte)this.RowNumber;
                }
            }

            public DateTime RostDate { get; }

            public int StaffID { get; set; }

            public int GroupID { get; set; }

            public Schedule.RowNumber RowNumber { get; }

            public string CodeDescription { get; set; }

            public string BOSSCodeDescription { get; set; }

            public string RoleDescription { get; set; }

            public int? RoleColorInt { get; set; }

            public string RoleColor
            {
                get
                {
                    string htmlColor = string.Empty;
                    if (this.RoleColorInt.HasValue)
                    {
                        // Red comes from the low byte, green from the next byte and blue from the
                        // third; higher bits are dropped. Example: 255 gives #FF0000 and 65280
                        // gives #00FF00. Without a value the result is an empty string. A negative
                        // value produces negative components, which Color.FromArgb rejects with an
                        // ArgumentException.
                        var color = Color.FromArgb(this.RoleColorInt.Value % 256, (this.RoleColorInt.Value / 256) % 256, (this.RoleColorInt.Value / 65536) % 256);
                        htmlColor = ColorTranslator.ToHtml(color);
                    }

                    return htmlColor;
                }
            }

            public string RoleFontColor
            {
                get
                {
                    var fontColor = Color.Black.Name;
                    // Without a role color the font stays Black, matching the empty background
                    // string.
                    if (this.RoleColorInt.HasValue)
                    {
                        bool isLightColor = IsLightColor(ConvertToColor(this.RoleColorInt.Value));
                        fontColor = isLightColor ? Color.Black.Name : Color.White.Name;
                    }

                    return fontColor;
                }
            }

            public int? NoteColorInt { get; set; }

            public string NoteColor
            {
                get
                {
                    string htmlColor = string.Empty;
                    if (this.NoteColorInt.HasValue)
                    {
                        // Same byte order and empty-string fallback as RoleColor.
                        var color = Color.FromArgb(this.NoteColorInt.Value % 256, (this.NoteColorInt.Value / 256) % 256, (this.NoteColorInt.Value / 65536) % 256);
                        htmlColor = ColorTranslator.ToHtml(color);
                    }

                    return htmlColor;
                }
            }

            public string NoteFontColor
            {
                get
                {
                    var fontColor = Color.Black.Name;
                    if (this.NoteColorInt.HasValue)
                    {
                        bool isLightColor = IsLightColor(ConvertToColor(this.NoteColorInt.Value));
                        fontColor = isLightColor ? Color.Black.Name : Color.White.Name;
                    }

                    return fontColor;
                }
            }

            /// <summary>
            /// Same decoding as the inline conversion in RoleColor and NoteColor: low byte red,
            /// second byte green, third byte blue.
            /// </summary>
            private static Color ConvertToColor(int colorCode)
            {
                return Color.FromArgb(colorCode % 256, (colorCode / 256) % 256, (colorCode / 65536) % 256);
            }

            private static bool IsLightColor(Color color)
            {
                // Weighted luma scaled to 0..1; the color counts as light when luminance is above
                // 0.5. Example: yellow (255,255,0) gives about 0.886, so light with black text;
                // pure red gives 0.299, so dark with white text. Gray 128 gives about 0.502 and is
                // just light, while gray 127 is just dark.
                var luminance = (0.299 * color.R + 0.587 * color.G + 0.114 * color.B) / 255;
                return 1 - luminance < 0.5;
            }
        }

        public sealed class StaffTeamUniqueDateRecord
        {
            public StaffTeamUniqueDateRecord(int groupID, DateTime date)
            {
                this.GroupID = groupID;
                this.RostDate = date;
            }

            public string ID
            {
                get
                {
                    // One key per group and date, using the same culture-dependent date text as
                    // StaffTeamDateRecord.ID.
                    return this.GroupID + "-" + this.RostDate.ToShortDateString();
                }
            }

            public DateTime RostDate { get; }

            public int GroupID { get; set; }
        }
    }
}
