/*
 * Chooses counting by occurrences (1) or by hours (2); NotSet is 0.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup.ViolationSettings
{
    public enum CalculationType
    {
        NotSet = 0,
        Occurrences = 1,
        Hours = 2,
    }
}
