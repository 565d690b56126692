/*
 * Bit-flag choices of which education details to fill, each its own bit from 1 to 8.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum EducationFillingEnum
    {
        None = 0,
        Staff = 1,
        EducationType = 2,
        EducationSybType = 4,
        EducationOutcome = 8,
    }
}
