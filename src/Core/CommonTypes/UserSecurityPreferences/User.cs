/*
 * Defines the user and security records: User with its rights, group memberships, unit selections
 * and password history, a LoggedUser subclass carrying session and machine details, group and
 * right records, and PasswordRules, which holds password policy settings and checks a password for
 * the required character classes. User derives its effective unit access from its own flag, level
 * and groups, and splits SelectedUnits into plain and SDB unit ID lists. Most types are data
 * contracts whose constructors call a private Initialize to set defaults before any caller sets
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Staffs;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.UserSecurityPreferences
{
    /// <summary>
    /// Adds session and environment details to User; its implicit constructor runs the User one, so
    /// every User default applies, while the fields declared here start null, false or zero.
    /// </summary>
    [Serializable()]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class LoggedUser : User
    {
        [DataMember]
        public string DataContext { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string DomainName { get; set; }
        [DataMember]
        public string MachineName { get; set; }
        [DataMember]
        public string FullApplicationName { get; set; }
        [DataMember]
        public string ApplicationName { get; set; }
        [DataMember]
        public string ApplicationVersion { get; set; }
        [DataMember]
        public string FullUserName { get; set; }
        [DataMember]
        public bool IsADAuthentication{ get; set; }
        [DataMember]
        public bool IsUseDifferentADUser { get; set; }
        [DataMember]
        public string NetUser{ get; set; }
        [DataMember]
        public string UserSecurityIdentifier{ get; set; }
        [DataMember]
        public int UniqueID { get; set; }
    }

    /// <summary>
    /// Pairs a right level with one unit; Right.FurtherRestriction holds a list of these, and a new
    /// one starts at Read on unit 0.
    /// </summary>
    [Serializable()]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class FurtherRestriction : PolyObject
    {
        public FurtherRestriction() : base()
        {
            Initialize();
        }

        private void Initialize()
        {
            Right = RightType.Read;
            UnitID = 0;
        }

        [DataMember]
        public RightType Right { get; set; }
        [DataMember]
        public int UnitID { get; set; }
    }

    /// <summary>
    /// Password policy settings plus the character tables used to check them; unlike the other
    /// records it is not a PolyObject.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class PasswordRules : System.ICloneable
    {
        /// <summary>
        /// Digits counted for the Number rule; they are also removed from the letter set before the
        /// case checks.
        /// </summary>
        public static readonly List<char> DigitsChars = new List<char>(10)
            {
                '1', '2', '3', '4', '5', '6', '7', '8', '9', '0'
            };

        /// <summary>
        /// Characters counted for the SpecialCharacter rule, including space and typographic
        /// quotes; any character outside this list and DigitsChars is treated as a letter by
        /// VerifySpecialLettersExists.
        /// </summary>
        public static readonly List<char> SpecialChars = new List<char>(36)
            {
                '“', ' ', '!', '"', '#', '$', '%', '&', '\'',
                '(', ')', '*', '+', '-', '.', ',', '/', ':', ';',
                '<', '=', '>', '?', '@', '[', '\\', ']', '^', '_', '`',
                '{', '|', '}', '~', '”', '.',
            };

        [DataMember]
        public int MinPasswordLength { get; set; }
        [DataMember]
        public bool ForceChangePasswordEnabled { get; set; }
        [DataMember]
        public int ForceChangePasswordDays { get; set; }
        [DataMember]
        public bool PasswordHistoryEnabled { get; set; }
        [DataMember]
        public int PasswordHistoryCount { get; set; }
        /// <summary>
        /// Required character classes as bit flags; they are enforced only while
        /// IncludeSpecialLettersEnabled is true.
        /// </summary>
        [DataMember]
        public SpecialLetters IncludeSpecialLetters { get; set; }
        [DataMember]
        public bool IncludeSpecialLettersEnabled { get; set; }

        /// <summary>
        /// Builds a comma-separated list of the required classes in fixed order; LowerCaseLetter |
        /// Number gives "lowercase letters, numbers", and None gives an empty string.
        /// </summary>
        public string AppropriateCharactersDescription
        {
            get
            {
                StringBuilder appropriateCharacters = new StringBuilder();

                // Appended directly because, when present, it is always the first item; later
                // items go through the helper so a separator is added only after existing text.
                if (this.IncludeSpecialLetters.HasFlag(SpecialLetters.LowerCaseLetter))
                    appropriateCharacters.Append("lowercase letters");

                if (this.IncludeSpecialLetters.HasFlag(SpecialLetters.UpperCaseLetter))
                    AddDescriptionWithSeparatedChar(appropriateCharacters, "uppercase letters");

                if (this.IncludeSpecialLetters.HasFlag(SpecialLetters.Number))
                    AddDescriptionWithSeparatedChar(appropriateCharacters, "numbers");

                if (this.IncludeSpecialLetters.HasFlag(SpecialLetters.SpecialCharacter))
                    AddDescriptionWithSeparatedChar(appropriateCharacters, "special characters");

                return appropriateCharacters.ToString();
            }
        }

        private static void AddDescriptionWithSeparatedChar(StringBuilder appropriateCharacters, string charDescription)
        {
            appropriateCharacters.Append(appropriateCharacters.Length > 0 ? ", " : string.Empty);
            appropriateCharacters.Append(charDescription);
        }

        /// <summary>
        /// Combinable flags so one check can report several failures at once, e.g. MissNumber |
        /// MissSpecChar is 48.
        /// </summary>
        [Flags]
        public enum PasswordRulesResult : byte
        {
            NotSet = 0,
            IsValid = 1,
            MinimumPassLength = 2,
            MissLowerCaseLetter = 4,
            MissUpperCaseLetter = 8,
            MissNumber = 16,
            MissSpecChar = 32,
            ProhibitPrev = 64,
        }
        /// <summary>
        /// Bit flags for the character classes a password must contain, e.g. UpperCaseLetter |
        /// Number is 6.
        /// </summary>
        [Flags]
        public enum SpecialLetters
        {
            None = 0,
            LowerCaseLetter = 1,
            UpperCaseLetter = 2,
            Number = 4,
            SpecialCharacter = 8,
        }

        public PasswordRules() : base()
        {
            Initialize();
        }

        /// <summary>
        /// Defaults: minimum length 4, forced change every 180 days, a history of 2, and no
        /// character-class rule.
        /// </summary>
        private void Initialize()
        {
            MinPasswordLength = 4;
            ForceChangePasswordEnabled = true;
            PasswordHistoryEnabled = true;
            ForceChangePasswordDays = 180;
            PasswordHistoryCount = 2;
            IncludeSpecialLetters = SpecialLetters.None;
            IncludeSpecialLettersEnabled = false;
        }

        /// <summary>
        /// Returns false for null, empty or whitespace-only input, true when class rules are off,
        /// and otherwise true only if every flagged class is present; MinPasswordLength is not
        /// checked here.
        /// </summary>
        public bool VerifySpecialLettersExists(string password)
        {
            if (string.IsNullOrWhiteSpace(password))
                return false;

            if (!this.IncludeSpecialLettersEnabled)
                return true;

            var passwordChars = password.ToCharArray();
            // letters holds the distinct characters that are neither digits nor listed specials,
            // since Except also drops duplicates.
            var letters = passwordChars.Except(DigitsChars).Except(SpecialChars).ToList();
            
            bool isValid = true;

            if (this.IncludeSpecialLetters.HasFlag(SpecialLetters.LowerCaseLetter))
                isValid = letters.Intersect(password.ToLower().ToCharArray()).Any();

            if (this.IncludeSpecialLetters.HasFlag(SpecialLetters.UpperCaseLetter))
                isValid = isValid && letters.Intersect(password.ToUpper().ToCharArray()).Any();

            if (this.IncludeSpecialLetters.HasFlag(SpecialLetters.Number))
                isValid = isValid && passwordChars.Intersect(DigitsChars).Any();

            if (this.IncludeSpecialLetters.HasFlag(SpecialLetters.SpecialCharacter))
                isValid = isValid && passwordChars.Intersect(SpecialChars).Any();

            return isValid;
        }

        /// <summary>
        /// All instance fields are value types, so the shallow copy shares no state with the
        /// original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Exception type that carries only a message.
    /// </summary>
    public class SecurityException : System.Exception
    {
        public SecurityException(string errMessage)
            : base(errMessage)
        { }
    }


    /// <summary>
    /// One right level for a user and a RightStringID, with user-right and group-right IDs that
    /// start null and an optional list of per-unit FurtherRestriction entries.
    /// </summary>
    [Serializable()]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class Right : PolyObject
    {
        public Right() : base()
        {
            Initialize();
        }

        private void Initialize()
        {
            UserID = 0;
            UserRightID = null;
            GroupRightID = null;
            Rights = RightType.None;
            RightStringID = 0;
            FurtherRestriction = null;
        }

        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public int? UserRightID { get; set; }
        [DataMember]
        public int? GroupRightID { get; set; }
        [DataMember]
        public RightType Rights { get; set; }
        [DataMember]
        public int RightStringID { get; set; }
        [DataMember]
        public List<FurtherRestriction> FurtherRestriction { get; set; }
    }

    /// <summary>
    /// A group's name and AllUnits flag; User.IsEffectiveAllUnits treats membership in any group
    /// with AllUnits set as all-unit access.
    /// </summary>
    [Serializable()]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class UserGroup : PolyObject
    {
        public UserGroup() : base()
        {
            Initialize();
        }

        private void Initialize()
        {
            Name = string.Empty;
            AllUnits = false;
            TimesheetEditRights = TimesheetEditSetupRights.None;
            EditedRosterCodes = null;
            EditedNoteTypes = null;
        }

        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool AllUnits { get; set; }

        /// <summary>
        /// Right to edit Timesheets and Setup
        /// </summary>
        public TimesheetEditSetupRights TimesheetEditRights { get; set; }

        /// <summary>
        /// These two lists, like TimesheetEditRights, carry no DataMember attribute, so data
        /// contract serialisation leaves them out; both start null.
        /// </summary>
        public List<SetupRosterCode> EditedRosterCodes { get; set; }
        public List<SetupNoteType> EditedNoteTypes { get; set; }
    }

    [Serializable()]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class User : PolyObject
    {
        public User() : base()
        {
            Initialize();
        }
        /// <summary>
        /// One stored password entry for a user, with a sequence Number and an IsLast flag;
        /// User.PasswordHistory holds a list of these.
        /// </summary>
        [Serializable()]
        [DataContract]
        [KnownType(typeof(PolyObject))]
        public class PasswordsHistory : PolyObject
        {
            public PasswordsHistory()
                : base()
            {
                Initialize();
            }

            private void Initialize()
            {
                UserID = 0;
                Number = 0;
                Password = string.Empty;
                IsLast = false;
            }

            [DataMember]
            public int UserID { get; set; }

            [DataMember]
            public int Number { get; set; }

            [DataMember]
            public string Password { get; set; }

            [DataMember]
            public bool IsLast { get; set; }

        }
        /// <summary>
        /// Byte-sized lock state; NoLock is zero, so an unset value is NoLock.
        /// </summary>
        public enum LockType : byte
        {
            NoLock = 0x0,
            LockInBoss = 0x1,
            Locked = 0x2
        }

        /// <summary>
        /// Values are not contiguous: 3 to 6 have no name and User is 9; Poly is zero, so an unset
        /// level is Poly, which is why Initialize sets User explicitly.
        /// </summary>
        public enum UserLevel
        {
            Poly = 0
            , Admin = 1
            , LowAdmin = 2
            , SelfService = 7
            , ReadOnlyDatabaseUser = 8
            , User = 9
        }

        /// <summary>
        /// Immutable unit selection: its fields are readonly and set only in the constructor, and
        /// DataMember sits on the private fields, so serialisation reads and writes them rather
        /// than the get-only properties.
        /// </summary>
        [Serializable()]
        [DataContract]
        [KnownType(typeof(PolyObject))]
        public sealed class AllowedUnit : PolyObject
        {
            [DataMember]
            private readonly int _unitID = 0;
            [DataMember]
            private readonly AllowedUnitType _selectedType = AllowedUnitType.NotSet;
            [DataMember]
            private readonly bool _IsWritable = false;

            public int UnitID { get { return _unitID; } }
            public AllowedUnitType SelectedType { get { return _selectedType; } }
            public bool IsWritable { get { return _IsWritable; } }

            public AllowedUnit(int unitID, AllowedUnitType selectedType, bool isWritable)
            {
                this._unitID = unitID;
                this._selectedType = selectedType;
                this._IsWritable = isWritable;
            }
        }

        /// <summary>
        /// AllowedUnits and SDBAllowedUnits filter SelectedUnits on All and SDB, so NotSet entries
        /// appear in neither list.
        /// </summary>
        public enum AllowedUnitType
        {
            NotSet = 0, All =1, SDB
        }

        /// <summary>
        /// Defaults: ID -1, level User, ServerDate set to today's local date, and every list and
        /// nullable member left null.
        /// </summary>
        private void Initialize()
        {
            ID = -1;
            Name = string.Empty;
            UserID = string.Empty;
            Level = UserLevel.User;
            Phone = string.Empty;
            StaffID = null;
            Password = string.Empty;
            PasswordDate = default(DateTime);
            PasswordExpirationDate = null;
            Disabled = false;
            AllUnits = false;
            NeedChangePassword = false;
            NeverExpaired = false;
            LockOut = LockType.NoLock;
            UserStaff = null;
            Rights = null;
            MemberOf = null;
            PasswordHistory = null;
            ServerDate = DateTime.Today;
            PasswordExpirationDateFrom = null;
            LogonAttempts = 0;
            UnlockTime = null;
            AuditingUser = null;
            LastLogin = null;
            LoginId = null;
            LoginIp = null;
            BrowserName = null;
            TotpSecretKey = null;
        }

        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// UserID is a string here, unlike the int UserID on Right and PasswordsHistory.
        /// </summary>
        [DataMember]
        public string UserID { get; set; }
        [DataMember]
        public UserLevel Level { get; set; }
        [DataMember]
        public string Phone { get; set; }
        [DataMember]
        public int? StaffID { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public DateTime PasswordDate { get; set; }
        [DataMember]
        public DateTime? PasswordExpirationDate { get; set; }
        [DataMember]
        public bool Disabled { get; set; }
        [DataMember]
        public LockType LockOut { get; set; }
        [DataMember]
        public int LogonAttempts { get; set; }
        [DataMember]
        public bool AllUnits { get; set; }
        [DataMember]
        public bool NeedChangePassword { get; set; }
        [DataMember]
        public bool NeverExpaired { get; set; }
        [DataMember]
        public Staff UserStaff { get; set; }
        [DataMember]
        public List<Right> Rights { get; set; }
        [DataMember]
        public List<UserGroup> MemberOf { get; set; }
        /// <summary>
        /// Computed on each read from SelectedUnits: null when SelectedUnits is null, otherwise the
        /// distinct IDs of All entries, so units 5 All, 5 All and 7 SDB give [5]; it has no
        /// DataMember and is not serialised separately.
        /// </summary>
        public List<int> AllowedUnits
        {
            get
            {
                List<AllowedUnit> units = this.SelectedUnits;
                if (units == null)
                    return null;
                return units.Where(s => s.SelectedType == AllowedUnitType.All)
                            .Select(s => s.UnitID).Distinct().ToList();
            }
        }
        /// <summary>
        /// Same as AllowedUnits but for SDB entries; the example above gives [7].
        /// </summary>
        public List<int> SDBAllowedUnits
        {
            get
            {
                List<AllowedUnit> units = this.SelectedUnits;
                if (units == null)
                    return null;
                return units.Where(s => s.SelectedType == AllowedUnitType.SDB)
                            .Select(s => s.UnitID).Distinct().ToList();
            }
        }

        [DataMember]
        public List<AllowedUnit> SelectedUnits { get; set; }
        [DataMember]
        public List<PasswordsHistory> PasswordHistory { get; set; }
        [DataMember]
        public DateTime ServerDate { get; set; }
        [DataMember]
        public DateTime? UnlockTime { get; set; }
        [DataMember]
        public DateTime? PasswordExpirationDateFrom { get; set; }
        [DataMember]
        public User AuditingUser { get; set; }
        [DataMember]
        public DateTime? LastLogin { get; set; }
        [DataMember]
        public string LoginId { get; set; }
        [DataMember]
        public string LoginIp { get; set; }
        [DataMember]
        public string TotpSecretKey { get; set; }
        [DataMember]
        public string BrowserName { get; set; }

        #region Utility Methods

        /// <summary>
        /// True when AllUnits is set or the level is Poly, Admin or LowAdmin; otherwise it scans
        /// MemberOf and stops at the first group with AllUnits set.
        /// </summary>
        public bool IsEffectiveAllUnits
        {
            get
            {
                bool isEffectiveAllUnit = this.AllUnits || this.Level == UserLevel.Poly || this.Level == UserLevel.Admin || this.Level == UserLevel.LowAdmin;
                if (!isEffectiveAllUnit && !this.MemberOf.IsNullOrEmpty())
                {
                    foreach (var group in this.MemberOf)
                    {
                        if (group.AllUnits)
                        {
                            isEffectiveAllUnit = true;
                            break;
                        }
                    }
                }
                return isEffectiveAllUnit;
            }
        }
        /// <summary>
        /// A null staff leaves StaffID and UserStaff unchanged; returning this lets calls be
        /// chained.
        /// </summary>
        public User SetStaff(Staff staff)
        {
            if (staff != null)
            {
                this.StaffID = staff.ID;
                this.UserStaff = staff;
            }

            return this;
        }

        /// <summary>
        /// Admits Poly and Admin only, while IsBuiltInAccount(UserLevel) also admits LowAdmin, the
        /// same three levels that IsEffectiveAllUnits grants all units.
        /// </summary>
        public static bool IsBuiltAsAdmin(UserLevel userLevel)
        {
            return userLevel == UserLevel.Poly || userLevel == UserLevel.Admin;
        }

        public static bool IsBuiltInAccount(UserLevel userLevel)
        {
            return userLevel == UserLevel.Poly || userLevel == UserLevel.Admin || userLevel == UserLevel.LowAdmin;
        }

        /// <summary>
        /// Matches only the ID "Poly" in any letter case; a null ID gives false.
        /// </summary>
        public static bool IsBuiltInAccount(string userID)
        {
            return string.Equals(userID, "Poly", StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Returns Name, which Initialize sets to empty, so a new user prints as an empty string.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        #endregion
    }
}
