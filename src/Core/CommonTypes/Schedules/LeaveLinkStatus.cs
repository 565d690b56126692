/*
 * Tracks a leave link's state: unset, pending, accepted or rejected.
 */
namespace PelsaVik.Core.CommonTypes.Schedules
{
    public enum LeaveLinkStatus
    {
		NotSet = 0,
		Pending = 1, 
		Accepted = 2, 
		Rejected = 3
    }
}
