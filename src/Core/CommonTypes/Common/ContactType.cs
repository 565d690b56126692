namespace PelsaVik.Core.CommonTypes.Common
{
    /// <summary>
    /// Backed by short, so values must stay within the range of short.
    /// </summary>
    public enum ContactType : short
    {
        /// <summary>Alt Phone</summary>
        AltPhone = 1,
        /// <summary>Alt Phone 2</summary>
        AltPhone2 = 2,
        /// <summary>Cell</summary>
        Cell = 3,
        /// <summary>Email</summary>
        Email = 4,
        /// <summary>Home Phone</summary>
        HomePhone = 5,
        /// <summary>Emergency Phone</summary>
        EmergencyPhone = 6,
        /// <summary>Emergency Contact</summary>
        EmergencyContact = 7,
        /// <summary>RLN</summary>
        Rln = 8,
        /// <summary>Unit</summary>
        Unit = 9,
        /// <summary>After Hours Coder Phone</summary>
        AfterHoursCoder = 10
    }
}
