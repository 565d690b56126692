/*
 * Copies the ID, code and descriptor of a ScheduleCode into read-only values for report output,
 * fixed once at construction.
 */
using PelsaVik.Core.CommonTypes.CodeSetup;

namespace PelsaVik.Core.CommonTypes.Reports.Records
{
    public class RosterCodeRecord
    {
        public int ID { get; }
        public string Code { get; }
        public string Descriptor { get; }
        public RosterCodeRecord(ScheduleCode code)
        {
            // A null code gives ID 0 and empty strings instead of throwing.
            if (code == null)
            {
                ID = 0;
                Code = string.Empty;
                Descriptor = string.Empty;
            }
            else
            {
                ID = code.ID;
                Code = code.Code;
                Descriptor = code.Descriptor;
            }
        }
    }
}
