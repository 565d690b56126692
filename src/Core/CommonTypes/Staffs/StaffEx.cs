/*
 * Extended staff record that adds related lists to Staff: histories, multiple histories,
 * auto-adds, education, notes, code banking, skill states, roster plans, ESS groups and
 * identifiers, plus a hire-date-changed flag. It can be built empty, from a staff ID alone, or by
 * copying the fields of an existing Staff. After construction every added list is null, so each
 * must be assigned before it is read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using static PelsaVik.Core.CommonTypes.Base.PolyObject;

namespace PelsaVik.Core.CommonTypes.Staffs {
	[Serializable]
	[DataContract]
	[KnownType (typeof (PolyObject))]
	public sealed class StaffEx : Staff {
		/// <summary>
		/// Does not call Initialize; the added lists are still null by default, and
		/// IsHiredDateChanged is false.
		/// </summary>
		public StaffEx () {
		}

		public StaffEx (int staffID) {
			ID = staffID;
			Initialize ();
		}

		/// <summary>
		/// Copies the listed Staff fields one by one. A Staff field left off this list keeps its
		/// default in the new object, so any field added to Staff must also be added here to carry
		/// over.
		/// </summary>
		public StaffEx (Staff staff) {
			if (staff == null) {
				throw new ArgumentNullException (nameof (staff));
			}

			ID = staff.ID;
			Birthday = staff.Birthday;
			Code = staff.Code;
			Descriptor = staff.Descriptor;
			EmployeeID = staff.EmployeeID;
			FirstName = staff.FirstName;
			Gender = staff.Gender;
			Hierarchy = staff.Hierarchy;
			HireDate = staff.HireDate;
			PrimaryHiredCode = staff.PrimaryHiredCode;
			HiredFte = staff.HiredFte;
			IncrementDate = staff.IncrementDate;
			IsActive = staff.IsActive;
			IsAutoAdd = staff.IsAutoAdd;
			LastName = staff.LastName;
			LastRev = staff.LastRev;
			MaidenName = staff.MaidenName;
			MidInitial = staff.MidInitial;
			MultiHistoryID = staff.MultiHistoryID;
			StaffAddress = staff.StaffAddress;
			StaffReminders = staff.StaffReminders;
			SkillCodeIDs = staff.SkillCodeIDs;
			State = staff.State;
			TerminationDate = staff.TerminationDate;
			UserDefField = staff.UserDefField;
			ScheduleCreationMethod = staff.ScheduleCreationMethod;
			MayAddEssRequests = staff.MayAddEssRequests;
			// Runs after the copy, so the added lists start null whatever the source staff held.
			Initialize ();
		}

		[DataMember]
		public List<StaffHistory> Histories { get; set; }
		[DataMember]
		public List<StaffMultipleHistory> MultipleHistories { get; set; }

		[DataMember]
		public List<AutoAdd> AutoAdds { get; set; }

		[DataMember]
		public List<Education> Educations { get; set; }

		[DataMember]
		public List<Note> Notes { get; set; }

		[DataMember]
		public List<CodeBanking> CodeBanking { get; set; }

		/// <summary>
		/// Pairs an int key with an ObjectState instead of holding full skill objects.
		/// </summary>
		[DataMember]
		public List<KeyValuePair<int, ObjectState>> StaffSkills { get; set; }

		[DataMember]
		public List<RosterPlan> RosterPlans { get; set; }

		[DataMember]
		public bool IsHiredDateChanged { get; set; }

		[DataMember]
		public List<EssGroup> EssGroups { get; set; }

		[DataMember]
		public List<StaffIdentifier> StaffIdentifiers { get; set; }

		private void Initialize () {
			Histories = null;
			MultipleHistories = null;
			AutoAdds = null;
			Educations = null;
			Notes = null;
			StaffSkills = null;
			RosterPlans = null;
			IsHiredDateChanged = false;
			EssGroups = null;
			CodeBanking = null;
			StaffIdentifiers = null;
			}
	}
}
