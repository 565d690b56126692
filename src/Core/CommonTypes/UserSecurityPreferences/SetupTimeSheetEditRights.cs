/*
 * Two sealed PolyObject types that tie a roster code ID or a note type ID to a user group through
 * the shared UserGroupID base property.
 */
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.UserSecurityPreferences
{
    public class SetupTimeSheetEditBase : PolyObject
    {
        public int UserGroupID { get; set; }
    }

    public sealed class SetupRosterCode : SetupTimeSheetEditBase
    {
        public int SCodeID{ get; set; }
    }

    public sealed class SetupNoteType : SetupTimeSheetEditBase
    {
        public int NoteTypeID{ get; set; }
    }

}
