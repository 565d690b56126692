using System;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
    /// <summary>
    /// The numeric values distinguish the approval handling of a message. Renumbering would change
    /// how stored messages are read.
    /// </summary>
    [Serializable]
    public enum MessageTypes
    {
        /// <summary>
        /// Users Created Messages
        /// </summary>
        Users = 0,
        /// <summary>
        /// System Automatic messages. Are not Approved.
        /// </summary>
        SysUnapproved = 1,
        /// <summary>
        /// System created messages. Saved approved
        /// </summary>
        System = 2
    }
}
