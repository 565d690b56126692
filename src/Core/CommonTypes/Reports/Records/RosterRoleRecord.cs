/*
 * Builds a report row from a RosterRole. It copies the role's fields and turns the numeric NColor
 * into an HTML colour string, plus a black or white font colour chosen for contrast.
 */
using PelsaVik.Core.CommonTypes.Hierarchy;
using PelsaVik.Core.CommonTypes.Utils;
using System.Drawing;

namespace PelsaVik.Core.CommonTypes.Reports.Records
{
    public class RosterRoleRecord : RosterRole
    {
        public string RoleColor { get; set; }
        public string RoleFontColor { get; set; }

        public string ShiftCode { get; set; }
        public string ShiftDescriptor { get; set; }

        public RosterRoleRecord(RosterRole role)
        {
            // A null role leaves every copied property at its default and both colour strings
            // null.
            if (role != null)
            {
                this.ID = role.ID;
                this.Code = role.Code;
                this.Descriptor = role.Descriptor;
                this.IsActive = role.IsActive;
                this.ScheduleCodeID = role.ScheduleCodeID;
                this.NColor = role.NColor;
                // Zero counts as no colour, so the row falls back to a black background with white
                // text. Any other value gets black text on a light colour and white text on a dark
                // one.
                if (role.NColor != 0)
                {
                    Color color = ColorConvert.ConvertToColor(NColor);
                    this.RoleColor = ColorTranslator.ToHtml(color);
                    RoleFontColor = ColorConvert.IsLightColor(color) ? Color.Black.Name : Color.White.Name;
                }
                else
                {
                    this.RoleColor = Color.Black.Name;
                    this.RoleFontColor = Color.White.Name;
                }
            }
        }
    }
}
