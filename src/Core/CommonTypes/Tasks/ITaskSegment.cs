namespace PelsaVik.Core.CommonTypes.Tasks
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The interface ITaskSegment.
    /// </summary>
    public interface ITaskSegment
    {
        /// <summary>
        /// Time when task is started, day number and time of day.
        /// </summary>
        [DataMember]
        TimeSpan StartTime { get; set; }

        /// <summary>
        /// Gets or sets day when task is started.
        /// </summary>
        [DataMember]
        int DayNum { get; set; }
    }
}
