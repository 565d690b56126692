/*
 * Names the source application and the check-in or check-out kind of time-tracking operations.
 */
using System;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
	[Serializable]
	public enum TimeTrackOperationApplication
	{
		Boss = 0,
		PIE = 1,
	}


	[Serializable]
	public enum TimeTrackOperations
	{
		None = 0,
		CheckIn = 1,
		CheckOut = 2,
	}
}
