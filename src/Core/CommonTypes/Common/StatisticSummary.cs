/*
 * Plain holder pairing Grpunitpk with a list of group IDs and two decimal values, FTE and AFTE.
 */
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.Common
{
    public class StatisticSummary
    {
        public int Grpunitpk { get; set; }
        public List<int> GroupIDs { get; set; }
        public decimal FTE { get; set; }
        public decimal AFTE { get; set; }
    }
}
