/*
 * Models a staff member as a data contract: names, employee ID, dates, hired FTE, address,
 * reminders, skill code IDs and a primary hired code, with validation patterns attached to the
 * text fields. Identity rests on ID, since Equals, GetHashCode, Compare and the IEqualityComparer
 * methods all work from it. Nested types cover related records: ESS group and auto-add assignments
 * with comparers keyed by ScheduleGroupID, notes, a plain staff-to-group row, header display
 * fields and the address with field-by-field equality. Several setters return the instance so
 * calls can be chained.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Hierarchy;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.Staffs
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class Staff : PolyOrderedObject, IComparer<Staff>, IEquatable<Staff>, IEqualityComparer<Staff>
    {
        public Staff()
        {
            Initialize();
        }

        /// <summary>
        /// The length pattern admits 1 to 50 characters, so an empty last name fails it.
        /// </summary>
        [DataMember]
        [Validation(
            LengthPattern = @"^.{1,50}$",
            Format = @">&|&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&",
            LengthPatternNotMatchMessage = "{0} can not be empty!",
            NotOnlySpacePattern = true)]
        public string LastName { get; set; }

        /// <summary>
        /// Same rules as LastName, with a 40-character ceiling.
        /// </summary>
        [DataMember]
        [Validation(
            LengthPattern = @"^.{1,40}$",
            Format = @">&|&&&&&&&&&&&&&&&&&&&&&&&&&&&&&",
            LengthPatternNotMatchMessage = "{0} can not be empty!",
            NotOnlySpacePattern = true)]
        public string FirstName { get; set; }

        /// <summary>
        /// The length pattern admits zero to three characters, and the allowed-characters pattern
        /// matches a single digit.
        /// </summary>
        [DataMember]
        [Validation(LengthPattern = @"^.{0,3}$", AllowCharsPattern = "^[0-9]$")]
        public int Hierarchy { get; set; }

        /// <summary>
        /// The length pattern requires 1 to 12 characters.
        /// </summary>
        [DataMember]
        [Validation(LengthPattern = @"^.{1,12}$",
            LengthPatternNotMatchMessage = "{0} can not be empty!",
            NotOnlySpacePattern = true)]
        public string EmployeeID { get; set; }

        [DataMember]
        public DateTime LastRev { get; set; }

        /// <summary>
        /// Null means no termination date, which IsTerminated reads as not terminated.
        /// </summary>
        [DataMember]
        public DateTime? TerminationDate { get; set; }

        /// <summary>
        /// True only when a termination date is set and already lies before the current local time.
        /// A future date reads false until it passes, so the result can change between calls on the
        /// same object.
        /// </summary>
        public bool IsTerminated
        {
            get
            {
                if (TerminationDate != null)
                    return (TerminationDate.Value < DateTime.Now) ? true : false;
                else
                    return false;
            }
        }

        /// <summary>
        /// Unlike the name fields, this field and the next two optional ones use length patterns
        /// starting at zero, so an empty string passes.
        /// </summary>
        [DataMember]
        [Validation(
            LengthPattern = @"^.{0,40}$",
            Format = @">&&&&&")]
        public string MidInitial { get; set; }

        [DataMember]
        [Validation(
            LengthPattern = @"^.{0,22}$",
            Format = @">&|&&&&&&&&&&&&&&&&&&&&&"
        )]
        public string MaidenName { get; set; }

         [DataMember]
         [Validation(
             LengthPattern = @"^.{0,40}$",
             Format = @">&|&&&&&&&&&&&&&&&&&&&&&&&&&&&&&"
         )]
         public string UserDefField { get; set; }

        [DataMember]
        public DateTime? Birthday { get; set; }

        [DataMember]
        public DateTime? IncrementDate { get; set; }

        [DataMember]
        public CommonMethods.Gender Gender { get; set; }

        [DataMember]
        public DateTime HireDate { get; set; }

        [DataMember]
        public bool IsAutoAdd { get; set; }

        [DataMember]
        public bool MayAddEssRequests { get; set; }

        [DataMember]
        public Address StaffAddress { get; set; }

        [DataMember]
        public decimal? HiredFte { get; set; }

        [DataMember]
        public int? MultiHistoryID { get; set; }

        /// <summary>
        /// Initialize does not set SkillCodeIDs, so it starts null.
        /// </summary>
        [DataMember]
        public List<int> SkillCodeIDs { get; set; }

        [DataMember]
        public System.Collections.Generic.List<DueDateReminder> StaffReminders { get; set; }

        [DataMember]
        public ScheduleCode PrimaryHiredCode { get; set; }

        [DataMember]
        public SchMethod ScheduleCreationMethod { get; set; }

        /// <summary>
        /// Joins LastName, a comma and space, then FirstName. With both names empty, the result is
        /// just ", ".
        /// </summary>
        public string Name
        {
            get { return LastName + ", " + FirstName; }
        }

        #region Obsolete Region

        /// <summary>
        /// These members stay in the data contract but are marked obsolete, so any use compiles
        /// with a warning. Initialize still resets them.
        /// </summary>
        [DataMember]
        [Obsolete("The property will be deleted soon")]
        public string Position { get; set; }

        [DataMember]
        [Obsolete("The property will be deleted soon")]
        public string Unit { get; set; }

        [DataMember]
        [Obsolete("The property will be deleted soon")]
        public int? UnitID { get; set; }

        [DataMember]
        [Obsolete("The property will be deleted soon")]
        public CodeSetup.Position StaffPosition { get; set; }

        #endregion Obsolete Region

        private void Initialize()
        {
            LastName = String.Empty;
            FirstName = String.Empty;
            Hierarchy = 0;
            EmployeeID = String.Empty;
            // LastRev is stamped with the local time of construction, unlike the other dates,
            // which start null or at their default.
            LastRev = DateTime.Now;
            TerminationDate = null;
            MidInitial = String.Empty;
            MaidenName = String.Empty;
            UserDefField = String.Empty;
            Birthday = null;
            IncrementDate = null;
            // A new staff member starts as Female, not with an unset gender.
            Gender = CommonMethods.Gender.Female;
            HireDate = default(DateTime);
            IsAutoAdd = false;
            MayAddEssRequests = false;
            StaffAddress = null;
            // HiredFte and MultiHistoryID are nullable but start at 0, not null.
            HiredFte = 0;
            MultiHistoryID = 0;
            StaffReminders = null;
            PrimaryHiredCode = null;
            ScheduleCreationMethod = SchMethod.None;

            #region Obsolete Region

            Position = String.Empty;
            Unit = String.Empty;
            StaffPosition = null;
            UnitID = null;

            #endregion Obsolete Region
        }

        /// <summary>
        /// Clones through the base first. On a deep copy, when this instance has reminders, the
        /// result's reminder list is replaced by a new list of per-reminder deep clones. A shallow
        /// copy leaves the list as the base produced it. If the base result is not a Staff, the
        /// as-casts yield null.
        /// </summary>
        public override T Clone<T>(bool isCopyDeep)
        {
            var result = base.Clone<T>(isCopyDeep) as Staff;
            if (isCopyDeep)
            {
                if (result != null && !StaffReminders.IsNullOrEmpty())
                    result.StaffReminders = result.StaffReminders.Select(s => s.Clone<DueDateReminder>(isCopyDeep)).ToList();
            }
            return result as T;
        }

        /// <summary>
        /// Passes this instance to the generic IsObjectPropertyValid&lt;Staff&gt; and returns its
        /// PropertyInfo and message unchanged.
        /// </summary>
        public PropertyInfo IsObjectPropertyValid(out string message)
        {
            return IsObjectPropertyValid<Staff>(this, out message);
        }

        #region Implementation of IComparer<Staff>

        /// <summary>
        /// Orders by ID via x.ID minus y.ID. IDs 2 and 9 give -7, so x sorts first. Null arguments
        /// throw.
        /// </summary>
        public int Compare(Staff x, Staff y)
        {
            if (x == null) throw new ArgumentNullException("x");
            if (y == null) throw new ArgumentNullException("y");
            return (x.ID - y.ID);
        }

        #endregion
        #region Implementation of IEqualityComparer<Staff>

        /// <summary>
        /// Two nulls are equal. Otherwise x must be non-null and match y by ID through
        /// Equals(Staff), so a null x with a non-null y gives false.
        /// </summary>
        bool IEqualityComparer<Staff>.Equals(Staff x, Staff y)
        {
            if ((x == null && y == null) || (x != null && x.Equals(y)))
                return true;
            else
                return false;
        }

        int IEqualityComparer<Staff>.GetHashCode(Staff obj)
        {
            return ID.GetHashCode();
        }

        #endregion

        /// <summary>
        /// Assigns the primary hired code, null included, and returns this so calls can be chained.
        /// </summary>
        public Staff SetHiredCode(ScheduleCode code)
        {
            PrimaryHiredCode = code;
            return this;
        }

        #region IEquatable

        /// <summary>
        /// Equality is by ID alone, so two instances with different names but the same ID are
        /// equal. GetHashCode below hashes that same ID, so hashed collections agree with this
        /// method.
        /// </summary>
        public bool Equals(Staff other)
        {
            return other != null && ID == other.ID;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        #endregion IEquatable

        #region Nested Types

        [Serializable]
        [DataContract]
        [KnownType(typeof(PolyObject))]
        public class EssGroup : PolyObject
        {
            public EssGroup()
            {
                Initialize();
            }

            [DataMember]
            public int StaffID { get; set; }

            [DataMember]
            public int ScheduleGroupID { get; set; }

            private void Initialize()
            {
                StaffID = 0;
                ScheduleGroupID = 0;
            }

            /// <summary>
            /// Can only lower IsActive. An inactive group makes this inactive, an active one leaves
            /// it as is, and a null group changes nothing. Returns this for chaining.
            /// </summary>
            public EssGroup SetActiveStatus(PolyObject group)
            {
                if (group != null)
                    IsActive = IsActive && group.IsActive;
                return this;
            }
        }

        public class EssGroupIDComparer : IEqualityComparer<EssGroup>
        {
            #region Implementation of IEqualityComparer<EssGroup>

            /// <summary>
            /// Matches on ScheduleGroupID alone. If either side is null the result is false, even
            /// when both are null.
            /// </summary>
            public bool Equals(EssGroup x, EssGroup y)
            {
                if (x == null || y == null)
                    return false;

                return x.ScheduleGroupID == y.ScheduleGroupID;
            }

            public int GetHashCode(EssGroup obj)
            {
                // A null argument throws. The hash comes from the lowercased ToString text.
                if (obj == null)
                    throw new ArgumentNullException("obj");
                return obj.ToString().ToLower().GetHashCode();
            }

            #endregion Implementation of IEqualityComparer<EssGroup>
        }

        [Serializable]
        [DataContract]
        [KnownType(typeof(PolyObject))]
        public class AutoAdd : PolyObject
        {
            public AutoAdd()
            {
                Initialize();
            }

            [DataMember]
            public int StaffID { get; set; }

            [DataMember]
            public int ScheduleGroupID { get; set; }

            [DataMember]
            public int? PositionID { get; set; }

            [DataMember]
            public CodeSetup.Position Position { get; set; }

            [DataMember]
            public ScheduleGroup ScheduleGroup { get; set; }

            [DataMember]
            public int? StaffMultiHistoryID { get; set; }

            /// <summary>
            /// Yields an empty string when no ScheduleGroup is attached, so callers can display it
            /// without a null check.
            /// </summary>
            public string GroupCode
            {
                get
                {
                    if (ScheduleGroup == null)
                        return string.Empty;

                    return ScheduleGroup.Code;
                }
            }

            /// <summary>
            /// Same empty-string fallback, applied when Position is missing.
            /// </summary>
            public string PositionCode
            {
                get
                {
                    if (Position == null)
                        return string.Empty;

                    return Position.Code;
                }
            }

            private void Initialize()
            {
                StaffID = 0;
                ScheduleGroupID = 0;
                PositionID = null;
                Position = null;
                ScheduleGroup = null;
                StaffMultiHistoryID = null;
            }

            /// <summary>
            /// Lowers IsActive when the group is inactive, then stores the group. Passing null
            /// clears ScheduleGroup without touching IsActive.
            /// </summary>
            public AutoAdd SetGroup(ScheduleGroup group)
            {
                if (group != null)
                    IsActive = IsActive && group.IsActive;
                ScheduleGroup = group;
                return this;
            }

            /// <summary>
            /// Same rule as SetGroup, applied to the position.
            /// </summary>
            public AutoAdd SetPosition(CodeSetup.Position pos)
            {
                if (pos != null)
                    IsActive = IsActive && pos.IsActive;
                Position = pos;
                return this;
            }
        }

        public class AutoAddGroupIDComparer : IEqualityComparer<AutoAdd>
        {
            #region Implementation of IEqualityComparer<AutoAdd>

            /// <summary>
            /// Same ScheduleGroupID matching and null handling as EssGroupIDComparer.
            /// </summary>
            public bool Equals(AutoAdd x, AutoAdd y)
            {
                if (x == null || y == null)
                    return false;

                return x.ScheduleGroupID == y.ScheduleGroupID;
            }

            public int GetHashCode(AutoAdd obj)
            {
                if (obj == null)
                    throw new ArgumentNullException("obj");
                return obj.ToString().ToLower().GetHashCode();
            }

            #endregion Implementation of IEqualityComparer<AutoAdd>
        }

        [Serializable]
        [DataContract]
        [KnownType(typeof(PolyObject))]
        public class Note : PolyObject, IComparer<Note>, IAllowSortByProperty<Note>
        {
            public Note()
            {
                Initialize();
            }

            [DataMember]
            public int StaffID { get; set; }

            [DataMember]
            public int? UserID { get; set; }

            [DataMember]
            public DateTime TTime { get; set; }

            [DataMember]
            public UserSecurityPreferences.User User { get; set; }

            /// <summary>
            /// The length pattern limits note text to 200 characters.
            /// </summary>
            [DataMember]
            [Validation(LengthPattern = @"^.{0,200}$")]
            public string Descriptor { get; set; }

            [DataMember]
            public bool IsShownInDS { get; set; }

            [DataMember]
            public bool IsShownInSch { get; set; }

            private void Initialize()
            {
                StaffID = 0;
                UserID = null;
                TTime = default(DateTime);
                User = null;
                IsShownInDS = false;
                IsShownInSch = false;
            }

            #region Implementation of IComparer<Note>

            /// <summary>
            /// ID-based ordering, same as Staff.Compare: the sign of x.ID minus y.ID decides, and
            /// nulls throw.
            /// </summary>
            public int Compare(Note x, Note y)
            {
                if (x == null) throw new ArgumentNullException("x");
                if (y == null) throw new ArgumentNullException("y");
                return (x.ID - y.ID);
            }

            /// <summary>
            /// Builds a PropertyComparer for sorting notes by the named property in the given
            /// direction.
            /// </summary>
            public IComparer<Note> GetComparer(string propertyName, ListSortDirection direction)
            {
                return new PropertyComparer<Note>(propertyName, direction);
            }

            #endregion
        }

        /// <summary>
        /// Plain row linking a staff member and multi-history ID to a group and position, without
        /// data-contract attributes. Every field starts at zero or false.
        /// </summary>
        public class Stf2Grp
        {
            public int StaffID { get; set; }
            public int MultiHistoryID { get; set; }
            public int GroupID { get; set; }
            public int PositionID { get; set; }

            public bool IsAutoAdd { get; set; }
            public bool IsTermAssignment { get; set; }

            public Stf2Grp()
            {
                StaffID = 0;
                MultiHistoryID = 0;
                GroupID = 0;
                PositionID = 0;
                IsAutoAdd = false;
                IsTermAssignment = false;
            }
        }

        public class VisualisedFields
        {
            public string StaffName { get; private set; }
            public string StaffUnit { get; private set; }
            public string StaffGroup { get; private set; }
            public List<KeyValuePair<string, string>> PayrollsList { get; set; }
            public List<string> StaffPhoneList { get; set; }
            public StaffHeaderType HeaderType { get; set; }
            public Accrual Accrual { get; set; }
            public bool IsNotePadVisible { get; set; }

            /// <summary>
            /// Name, unit and group are fixed once built. HeaderType is set to Schedule because the
            /// enum has no zero member, so its default would match neither value.
            /// </summary>
            public VisualisedFields(string staffName, string staffUnit, string staffGroup)
            {
                StaffName = staffName;
                StaffUnit = staffUnit;
                StaffGroup = staffGroup;
                HeaderType = StaffHeaderType.Schedule;
            }
        }

        [Serializable]
        [DataContract]
        [KnownType(typeof(PolyObject))]
        public class Address : PolyObject, IEquatable<Address>
        {
            public Address()
            {
                Initialize();
            }

            [DataMember]
            public int StaffID { get; set; }
            [DataMember]
            public bool IsHideHomePhone { get; set; }
            [DataMember]
            public bool IsHideAltPhone { get; set; }
            [DataMember]
            public bool IsHideAltPhone2 { get; set; }
            [DataMember]
            public bool IsHideCellPhone { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,256}$")]
            public string Rln { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,14}$")]
            public string AltPhone { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,14}$")]
            public string HomePhone { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,256}$")]
            public string AddressPrimary { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,256}$")]
            public string Address2 { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,36}$")]
            public string City { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,3}$")]
            public string AddressState { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,12}$")]
            public string Zip { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,14}$")]
            public string AltPhone2 { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,100}$")]
            public string Cell { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,256}$")]
            public string EmergencyContact { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,36}$")]
            public string EmergencyPhone { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,100}$")]
            public string Email { get; set; }

            [DataMember]
            [Validation(LengthPattern = @"^.{0,100}$")]
            public string EncryptedNotificationsEmail { get; set; }

            /// <summary>
            /// Joins the home, alt and second alt phones with ", " and strips trailing commas and
            /// spaces. For "123", "", "" the join gives "123, , " and the result is "123". Only the
            /// tail is trimmed, so "", "456", "" gives ", 456".
            /// </summary>
            public string FullPhonesString
            {
                get 
                {
                    string phones = string.Join(", ", new[] { HomePhone, AltPhone, AltPhone2 });
                    while (phones.EndsWith(", "))
                        phones = phones.TrimEnd(", ".ToCharArray());
                    return phones;
                }
            }

            private void Initialize()
            {
                StaffID = 0;
                IsHideHomePhone = false;
                IsHideAltPhone = false;
                IsHideAltPhone2 = false;
                IsHideCellPhone = false;
                Rln = String.Empty;
                AltPhone = String.Empty;
                HomePhone = String.Empty;
                AddressPrimary = String.Empty;
                Address2 = String.Empty;
                City = String.Empty;
                AddressState = String.Empty;
                Zip = String.Empty;
                AltPhone2 = String.Empty;
                Cell = String.Empty;
                EmergencyContact = String.Empty;
                EmergencyPhone = String.Empty;
                Email = String.Empty;
                EncryptedNotificationsEmail = string.Empty;
            }

            /// <summary>
            /// Compares every contact field and hide flag, plus the inherited Code, Descriptor, ID
            /// and IsActive, using case-sensitive string ==. Any differing field, ID included,
            /// makes two addresses unequal. The caller must pass a non-null other, which the typed
            /// Equals checks first.
            /// </summary>
            private bool GetEquals(Address other)
            {
                return this.Address2 == other.Address2
                       && this.AddressPrimary == other.AddressPrimary
                       && this.AddressState == other.AddressState
                       && this.AltPhone == other.AltPhone
                       && this.AltPhone2 == other.AltPhone2
                       && this.IsHideAltPhone == other.IsHideAltPhone
                       && this.IsHideAltPhone2 == other.IsHideAltPhone2
                       && this.Cell == other.Cell
                       && this.IsHideCellPhone == other.IsHideCellPhone
                       && this.City == other.City
                       && this.Code == other.Code
                       && this.Descriptor == other.Descriptor
                       && this.Email == other.Email
                       && this.EmergencyContact == other.EmergencyContact
                       && this.EmergencyPhone == other.EmergencyPhone
                       && this.FullPhonesString == other.FullPhonesString
                       && this.HomePhone == other.HomePhone
                       && this.IsHideHomePhone == other.IsHideHomePhone
                       && this.ID == other.ID
                       && this.IsActive == other.IsActive
                       && this.Rln == other.Rln
                       && this.StaffID == other.StaffID
                       && this.Zip == other.Zip
                       && this.EncryptedNotificationsEmail == other.EncryptedNotificationsEmail;
            }

            /// <summary>
            /// The hash is taken from the lowercased ToString text, not from the fields GetEquals
            /// compares.
            /// </summary>
            public override int GetHashCode()
            {
                return this.ToString().ToLower().GetHashCode();
            }

            /// <summary>
            /// A null or a non-Address object is unequal. An Address is passed to the typed Equals.
            /// </summary>
            public override bool Equals(object obj)
            {
                Address p = obj as Address;
                if (p == null)
                {
                    return false;
                }

                return Equals(p);
            }

            public bool Equals(Address other)
            {
                if (ReferenceEquals(other, null))
                {
                    return false;
                }
                return GetEquals(other);
            }

            /// <summary>
            /// Handles nulls before calling Equals: two nulls are equal, one null is unequal, and
            /// otherwise the field-by-field comparison decides.
            /// </summary>
            public static bool operator ==(Address a, Address b)
            {
                return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
            }

            public static bool operator !=(Address a, Address b)
            {
                return ReferenceEquals(a, null) ? !ReferenceEquals(b, null) : !a.Equals(b);
            }
        }

        /// <summary>
        /// Values start at 1, so default(StaffHeaderType) is 0 and matches neither member.
        /// </summary>
        public enum StaffHeaderType
        {
            Schedule = 1,
            Timesheet = 2
        }
        #endregion Nested Types
    }
}
