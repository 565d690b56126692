/*
 * Builds a staff entry for a team listing by copying the ID and names from a Staff and adding the
 * group ID, position ID and position code. ExpWarningName combines the name with the position code
 * and puts any expiration warning in front.
 */
namespace PelsaVik.Core.CommonTypes.RosterTeam
{
    using PelsaVik.Core.CommonTypes.Extentions;
    using PelsaVik.Core.CommonTypes.Staffs;

    public class StaffTeamRecord : Staff
    {
        public StaffTeamRecord(int groupID, Staff staff, int positionID, string positionCode)
        {
            // A null staff leaves ID and names at their defaults while group and position are
            // still stored.
            if (staff != null)
            {
                this.ID = staff.ID;
                this.LastName = staff.LastName;
                this.FirstName = staff.FirstName;
            }

            this.GroupID = groupID;
            this.PositionID = positionID;
            this.PositionCode = positionCode;
        }

        public int GroupID { get; }

        public int PositionID { get; }

        public string PositionCode { get; }

        public string ExpWarningName
        {
            get
            {
                // Example: name "X", position code "RN" and warning "!" give "! X, RN"; with the
                // default empty warning the result is just "X, RN".
                return ExpirationWarning.IsNullOrEmpty() ? this.NamePosition : $"{ExpirationWarning} {NamePosition}";
            }
        }

        private string NamePosition
        {
            get
            {
                return (this.PositionCode.IsNullOrEmpty()) ? this.Name : $"{this.Name}, {this.PositionCode}";
            }
        }
        public string ExpirationWarning { get; set; } = string.Empty;
    }
}
