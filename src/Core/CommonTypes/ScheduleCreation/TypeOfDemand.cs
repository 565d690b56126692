/*
 * Chooses whether schedule creation uses one default demand or demands split by periods.
 */
using System;

namespace PelsaVik.Core.CommonTypes.ScheduleCreation
{
    [Serializable]
    public enum TypeOfDemand
    {
		DefaultDemand = 0,
		DemandsByPeriods = 1
    }
}
