/*
 * Sort flags by last name (1) or employee number (2); None is 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum SortOrder
    {
        None = 0,
        LastName = 1,
        EmployeeNum = 2,
    }
}
