/*
 * Row slots 1 to 8, one per row, with NotSet as 0 for an unplaced item.
 */
using System;

namespace PelsaVik.Core.CommonTypes.PhotoBoard
{
    [Serializable]
    public enum RowPosition
    {
        NotSet = 0,
        Row1 = 1,
        Row2 = 2,
        Row3 = 3,
        Row4 = 4,
        Row5 = 5,
        Row6 = 6,
        Row7 = 7,
        Row8 = 8
    }
}
