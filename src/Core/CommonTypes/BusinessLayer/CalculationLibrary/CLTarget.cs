using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.BusinessLayer.CalculationLibrary
{
    /// <summary>
    /// A calculation library target of a unit performance column.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CLTarget
    {
    }

    /// <summary>
    /// A target on the primary unit of service of a unit.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PrimaryUoSTarget
    {
    }
}
