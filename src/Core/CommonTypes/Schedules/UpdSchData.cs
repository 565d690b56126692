/*
 * Returns the schedules an update produced, together with a success flag. The read-only list view
 * wraps the caller's own List instance rather than a copy.
 */
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    /// <summary>
    /// This class returns data of an update.
    /// </summary>
    public class UpdSchData
    {
        public IReadOnlyList<Schedule> UpdatedSchedules { get; }

        public bool OperationResult { get; }

        public UpdSchData(List<Schedule> updatedSchedules, bool operationResult)
        {
            UpdatedSchedules = updatedSchedules;
            OperationResult = operationResult;
        }
    }
}
