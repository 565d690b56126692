/*
 * Flag indexes for the first (1) and second (2) database contexts; no member has the value 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.PhotoBoard
{
    [Serializable, Flags]
    public enum DatabaseContextIndex
    {
        FirstContext = 1,
        SecondContext = 2        
    }
}
