/*
 * Pairs a list of roster locks with a list of users; both lists stay null until assigned.
 */
using System.Collections.Generic;
using PelsaVik.Core.CommonTypes.UserSecurityPreferences;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    public class RosterLocksTuple
    {
        public List<RosterLock> Locks { get; set; }

        public List<User> Users { get; set; }
    }
}
