/*
 * Four members numbered implicitly from zero, so NotSet is the default value.
 */
namespace PelsaVik.Reports.KPIPortal
{
    public enum FindByUnitType
    {
        NotSet,
        UnitCode,
        UnitDescription,
        CostCenter
    }
}
