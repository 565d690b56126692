using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PIE
{
    /// <summary>
    /// One message written to a module run's log.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MessageLog : PIEObjectBase
    {
    }
}
