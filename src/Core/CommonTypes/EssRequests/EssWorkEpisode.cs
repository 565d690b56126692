/*
 * Extends an ESS request with six display strings for code, group, name and note, all of which
 * start empty. The copying constructor takes the request fields one by one from an existing
 * EssRequest, then clears the six strings.
 */
namespace PelsaVik.Core.CommonTypes.EssRequests
{
    public class EssWorkEpisode : EssRequest
    {
        /// <summary>
        /// This string SCode hides the inherited SCode member by name; the copying constructor sets
        /// SCodeID from the source but leaves this string empty.
        /// </summary>
        public string SCode { get; set; }
        public string GroupCode { get; set; }
        public string GroupDescription { get; set; }
        public string Name { get; set; }
        public string NoteCode { get; set; }
        public string NoteDescription { get; set; }

        public EssWorkEpisode(): base()
        {
            Initialize();
        }

        /// <summary>
        /// With a null ess, nothing is copied and the defaults from the base constructor stay, such
        /// as Pending status and the Early stage.
        /// </summary>
        public EssWorkEpisode(EssRequest ess) : base()
        {
            if (ess != null)
            {
                ID = ess.ID;
                Code = ess.Code;
                Descriptor = ess.Descriptor;
                IsActive = ess.IsActive;
                State = ess.State;
                StaffID = ess.StaffID;
                RostDate = ess.RostDate;
                EditDate = ess.EditDate;
                SCodeID = ess.SCodeID;
                GroupID = ess.GroupID;
                UserID = ess.UserID;
                NoteCodeID = ess.NoteCodeID;
                Note = ess.Note;
                Status = ess.Status;
                SignDate = ess.SignDate;
                RecordType = ess.RecordType;
                Source = ess.Source;
                NStage = ess.NStage;
                ScheduleID = ess.ScheduleID;
                RowVersion = ess.RowVersion;
                ReplacedWorkEpisode = ess.ReplacedWorkEpisode;
            }
            // This runs after the copy, so all six display strings are empty on return, whatever
            // the source request held.
            Initialize();
        }

        private void Initialize()
        {
            SCode = string.Empty;
            GroupCode = string.Empty;
            GroupDescription = string.Empty;
            Name = string.Empty;
            NoteCode = string.Empty;
            NoteDescription = string.Empty;
        }
    }
}
