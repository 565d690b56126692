/*
 * Origins and states of a code. The values 0 to 4 are consecutive, while NotValidated onward are
 * single bits from 8 to 256, declared without a Flags attribute.
 */
namespace PelsaVik.Core.CommonTypes.EssRequests
{
    public enum CodeSource
    {
        SetDays = 0,
        EssRequest = 1,
        OptimizedRosters = 2,
        FutureRequest=3,
        AnnualPlanner=4,
        NotValidated=8,
        ExceedMaxRequest=16,
        ValidatedNotSaved=32,
        RedViolation = 64,
        CyclicalRosters = 128,
        YellowViolation = 256
    }
}
