/*
 * Flattens one work episode, its staff member and its unit into a display row. The constructor
 * reads each source only when it is present, so a missing staff, episode or unit leaves that
 * part's ID at 0 and its text fields null. Contact details are gathered by passing each requested
 * contact type to GetContactField and joining the non-empty results.
 */
using System.Collections.Generic;
using System.Linq;
using PelsaVik.Core.CommonTypes.Schedules;
using PelsaVik.Core.CommonTypes.Staffs;
using Unit = PelsaVik.Core.CommonTypes.Hierarchy.Unit;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Common;

namespace PelsaVik.Core.CommonTypes.DWStaffing {
    public class WhosOnStaffRecord {
        public int WorkEpisodeID { get; }
        public int StaffID { get; }
        public int UnitID { get; }
        public string UnitDescription { get; }
        public string StaffName { get; }

        public string RoleCode { get; set; }
        public int? RoleColor { get; set; }
        public string RoleColorName { get; set; }
        public string RoleForeColorName { get; set; }
        public string PositionCode { get; set; }
        public string ScheduleCodeDescription { get; set; }

        public string StartTime { get; }
        public string EndTime { get; }
        public string NoteCode { get; }

        public bool IsNoteDescriptionExist { get; }

        public string StaffAddress { get; }

        

        public WhosOnStaffRecord(Schedule.WorkEpisode wrk, Staff staff, Unit unit, List<ContactType> contacts) {
            //Staff part

            if (staff != null) {
                StaffID = staff.ID;
                StaffName = staff.LastName + ", " + staff.FirstName;


                // Contacts are collected only when the staff has an address and contacts passes
                // the IsNullOrEmpty check. The order of the contacts list sets the order of the
                // joined text.
                if (staff.StaffAddress != null && !contacts.IsNullOrEmpty()) {
                    
                    foreach (var item in contacts) {
                        var contactField = GetContactField(item, staff.StaffAddress);

                        if (!string.IsNullOrEmpty(contactField)) {
                            // Values are joined with a semicolon and a line break: Cell "A"
                            // followed by Email "B" gives "A;\r\nB", and an empty value adds
                            // nothing.
                            if (StaffAddress.IsNullOrEmpty()) {
                                StaffAddress = contactField;
                            } else {
                                StaffAddress += ";\r\n" + contactField;
                            }
                        }
                    }
                }
            }

            //Work part
            WorkEpisodeID = wrk?.ID ?? 0;
            StartTime = wrk?.TimeStart;
            EndTime = wrk?.TimeEnd;
            // NoteCode comes from the first note only, while IsNoteDescriptionExist is true if any
            // note has a non-blank descriptor. No notes or no episode gives null and false.
            NoteCode = wrk?.Notes?.FirstOrDefault()?.Code;
            IsNoteDescriptionExist = wrk?.Notes?.Any(s => !string.IsNullOrWhiteSpace(s.Descriptor)) ?? false;

            //Unit part
            UnitDescription = unit?.Descriptor;
            UnitID = unit?.ID ?? 0;
        }


        private static string GetContactField(
                                    ContactType contactType,
                                    Staff.Address stfAddr) {

            var contactValue = string.Empty;

            // Contact types without a case here, and address fields that are null or empty, yield
            // no text, which the constructor then skips.
            switch (contactType) {
                case ContactType.AltPhone:
                    contactValue = stfAddr.AltPhone;
                    break;
                case ContactType.AltPhone2:
                    contactValue = stfAddr.AltPhone2;
                    break;
                case ContactType.Cell:
                    contactValue = stfAddr.Cell;
                    break;
                case ContactType.Email:
                    contactValue = stfAddr.Email;
                    break;
                case ContactType.HomePhone:
                    contactValue = stfAddr.HomePhone;
                    break;
                case ContactType.EmergencyPhone:
                    contactValue = stfAddr.EmergencyPhone;
                    break;
                case ContactType.EmergencyContact:
                    contactValue = stfAddr.EmergencyContact;
                    break;
                case ContactType.Rln:
                    contactValue = stfAddr.Rln;
                    break;
                default:
                    break;
            }

            return contactValue;
        }
    }//end...
}
