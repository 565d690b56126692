/*
 * Three options with explicit values, where zero, NotSet, is the default value.
 */
namespace PelsaVik.Reports.KPI
{
    public enum UoSMissingUse
    {
        NotSet = 0,
        Target = 1,
        Zero = 2
    }
}
