/*
 * Turns a who's-on filter into a print model. It copies the filter's settings, fills blank column
 * headers from localized resources, and adds the staff records, culture name, facility header and
 * sort details, which the constructor leaves for callers to assign.
 */
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Properties;
using PelsaVik.Core.CommonTypes.DWStaffing;
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.Common
{
    public class WhosOnViewPrint : WhosOnViewFilter
    {
        #region - - - Properties - - -
        public List<WhosOnStaffRecord> Records { get; set; }
        public string CultureName { get; set; } = string.Empty;
        public string FacilityHeader { get; set; } = string.Empty;

        public string SortColumn { get; set; } = string.Empty;

        public WhosOnViewFilter.SortDirection Direction { get; set; }

        /// <summary>
        /// Get-only, and fixed at construction by whether the source filter has any contacts.
        /// </summary>
        public bool IsContactsVisible { get; }


        #endregion

        /// <summary>
        /// The base constructor runs Initialize first, and then each value is overwritten here.
        /// Lists are assigned by reference, so this object shares them with the source filter.
        /// Records, CultureName, FacilityHeader, SortColumn and Direction are not taken from the
        /// filter.
        /// </summary>
        public WhosOnViewPrint(WhosOnViewFilter filter)
        {
            if (filter == null)
            {
                throw new System.ArgumentNullException("filter");
            }

            Code = filter.Code;
            Descriptor = filter.Descriptor;
            UserID = filter.UserID;
            Units = filter.Units;
            ScheduleCodes = filter.ScheduleCodes;
            ScheduleCodeConsolidationSetID = filter.ScheduleCodeConsolidationSetID;
            ScheduleCodeConsolidationSubSets = filter.ScheduleCodeConsolidationSubSets;
            ExceptScheduleCodes = filter.ExceptScheduleCodes;
            Positions = filter.Positions;
            ConsolidationSubSets = filter.ConsolidationSubSets;
            ConsolidationSetID = filter.ConsolidationSetID;
            IsPublic = filter.IsPublic;
            NoteTypes = filter.NoteTypes;
            Contacts = filter.Contacts;
            // A null or empty header falls back to the resource text, so a blank custom header
            // prints with the default label.
            UnitsHeader = filter.UnitsHeader.IsNullOrEmpty() ? Resources.IDS_UNIT :
                filter.UnitsHeader;
            PositionsHeader = filter.PositionsHeader.IsNullOrEmpty() ? Resources.IDS_POSITION :
                filter.PositionsHeader;
            ShiftHeader = filter.ShiftHeader.IsNullOrEmpty() ? Resources.IDS_SCODES :
                filter.ShiftHeader;
            NoteTypesHeader = filter.NoteTypesHeader.IsNullOrEmpty() ? Resources.IDS_NOTETYPES :
                filter.NoteTypesHeader;
            ContactsHeader = filter.ContactsHeader.IsNullOrEmpty() ? Resources.IDS_CONTACTS :
                filter.ContactsHeader;
            Sorting = filter.Sorting;
            IsContactsVisible = !filter.Contacts.IsNullOrEmpty();
            IsRolesExist = filter.IsRolesExist;
        }


    }
}
