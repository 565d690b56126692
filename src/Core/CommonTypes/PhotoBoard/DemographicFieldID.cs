/*
 * Demographic fields numbered 1 to 15, from address parts through phones and emails to birth date
 * and gender; no member has the value 0.
 */
namespace PelsaVik.Core.CommonTypes.PhotoBoard
{
    public enum DemographicFieldID
    {
        Address = 1,
        Address2 = 2,
        City = 3,
        State = 4,
        PostCode = 5,
        Rln = 6,
        EmergencyPhone = 7,
        EmergencyContact = 8,
        Email = 9,
        HomePhone = 10,
        AltPhone = 11,
        AltPhone2 = 12,
        Email2 = 13,
        DOB = 14,
        Gender = 15
    }
}
