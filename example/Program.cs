using System;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Utils;
using PelsaVik.Reports.KPIPortal;

namespace PelsaVik.Example
{
    /// <summary>
    /// Calls a few of the library's business types and prints what they give.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // A compliance KPI that covers the last three months up to yesterday.
            var compliance = new KPICompliance { StartMinus = 3, EndMinus = 1 };
            var period = compliance.Period;
            Console.WriteLine("KPI period: {0:d} - {1:d}", period.StartDate, period.EndDate);

            // A violation described in words from the embedded resources.
            var check = new ViolationCheck(ViolationTypes.MaximumHrsForFTE, new[] { "0.8", "0.5", "0.7", "x" }, "D");
            Console.WriteLine("Violation: {0}: {1}", check.Code, check.ViolationDescriptor);

            // The 28-day schedule period that holds today, on a grid starting 5 Jan 2026.
            var begin = Period.GetPeriodBegining(new DateTime(2026, 1, 5), DateTime.Today, null);
            var schedule = Period.GetSchedulePeriod(begin);
            Console.WriteLine("Schedule period: {0:d} - {1:d} ({2} days)", schedule.StartDate, schedule.EndDate, schedule.DatesList.Count);
        }
    }
}
