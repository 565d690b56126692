/*
 * Pairs a roster date, fixed at construction, with an ID stored on the PolyObject base.
 */
using System;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.RosterTeam
{
    public class DateTeamRecord : PolyObject
    {
        public DateTime Rostdate { get; }

        public DateTeamRecord(DateTime rostdate, int id)
        {
            Rostdate = rostdate;
            ID = id;
        }
    }
}
