/*
 * Report page orientation; None is the zero value a default field takes.
 */
namespace PelsaVik.Core.ReportConstants
{
    public enum ReportOrientation
    {
        None,
        Portrait,
        Landscape
    }
}
