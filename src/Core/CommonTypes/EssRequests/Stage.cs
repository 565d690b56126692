/*
 * Request stages stored in a byte: early 0, late 1, roster change 2.
 */
namespace PelsaVik.Core.CommonTypes.EssRequests
{
    public enum Stage : byte
    {
        Early = 0,
        Late = 1,
        RosterChange = 2,
    }
}
