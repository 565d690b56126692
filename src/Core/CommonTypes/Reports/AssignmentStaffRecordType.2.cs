namespace PelsaVik.Core.CommonTypes.Reports
{
    /// <summary>
    /// The backing type is byte and the values start at 1. A zero value,
    /// default(AssignmentStaffRecordType), has no name.
    /// </summary>
    public enum AssignmentStaffRecordType : byte
    {
        Record = 1,
        SubSet = 2,
        Separator = 3
    }
}
