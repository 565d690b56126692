/*
 * Name forms 1 to 5, such as first, last or legal, with NotSet as 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.PhotoBoard
{
    [Serializable]
    public enum StaffName
    {
        NotSet = 0,
        FirstName = 1,
        LastName = 2,
        Title = 3,
        PrevName = 4,
        LegalName = 5
    }
}
