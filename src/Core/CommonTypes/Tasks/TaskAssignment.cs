namespace PelsaVik.Core.CommonTypes.Tasks {
    using System.Runtime.Serialization;

    using PelsaVik.Core.CommonTypes.Base;
    using PelsaVik.Core.CommonTypes.Interfaces;
    using static PelsaVik.Core.CommonTypes.Schedules.Schedule.WorkEpisode;
    using System;
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class TaskAssignment : PolyObject, ITaskSegment {

        #region ITaskSegment Members

        /// <summary>
        /// Set by the constructor; the private setter lets a serializer read it back.
        /// </summary>
        [DataMember]
        public EpisodeTypeEnum EpisodeType { get; private set; }

        #endregion

        #region Fields

        [DataMember]
        public int TaskID { get; set; }

        [DataMember]
        public int ObjectID { get; set; }

        [DataMember]
        public TimeSpan StartTime { get; set; }

        [DataMember]
        public int DayNum { get; set; }

        [DataMember]
        public int Order { get; set; }

        #endregion

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="episodeType">Тип задания</param>
        public TaskAssignment(EpisodeTypeEnum episodeType) {
            this.EpisodeType = episodeType;
        }
        /// <summary>
        /// Конструктор по умолчанию 
        /// </summary>
        public TaskAssignment() {
           
        }

    }
}
