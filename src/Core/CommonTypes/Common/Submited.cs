/*
 * A before (1) or after (2) choice, with NotSet as 0.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public enum Submited
    {
        NotSet = 0,
        Before = 1,
        After = 2,
    }
}
