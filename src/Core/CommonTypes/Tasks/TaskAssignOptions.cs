/*
 * Holds the inputs for assigning tasks of one type to a group on a selected date, plus flags
 * naming which eight-hour segment is meant. SegmentStart and SegmentEnd turn those flags into
 * times using the constants on Task. Neither property reads the Staff flags.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Tasks
{
    public class TaskAssignOptions
    {
        public TaskAssignOptions(int taskTypeID, int groupID, DateTime selectedDate)
        {
            this.TaskTypeID = taskTypeID;
            this.GroupID = groupID;
            this.SelectedDate = selectedDate;
        }

        public TaskAssignOptions()
        {
        }

        public virtual int TaskTypeID { get; set; }

        public virtual int GroupID { get; set; }

        public virtual DateTime SelectedDate { get; set; }

        public Boolean IsMainAM { get; set; }

        public Boolean IsMainPM { get; set; }

        public Boolean IsMainNight { get; set; }
        
        public Boolean IsPrevAM { get; set; }

        public Boolean IsPrevPM { get; set; }
        
        public Boolean IsPrevNight { get; set; }
        
        public Boolean IsStaffAM { get; set; }

        public Boolean IsStaffPM { get; set; }

        public Boolean IsStaffNight { get; set; }


        /// <summary>
        /// The first set flag wins, checked in the order PrevAM, PrevPM, PrevNight, MainAM, MainPM,
        /// MainNight. With no flag set, the result is midnight of SelectedDate. For example, a
        /// SelectedDate on day D with IsPrevNight set gives 23:00 on day D-1.
        /// </summary>
        public DateTime SegmentStart
        {
            get
            {
                DateTime start = this.SelectedDate.Date;

                // The Prev branches subtract a day, so a SelectedDate on the day of
                // DateTime.MinValue would make AddDays throw.
                if (IsPrevAM)
                {
                    start = this.SelectedDate.Date.AddDays(-1).Add(TimeSpan.FromHours(Task.cAMSegmentStart));
                }
                else if (IsPrevPM)
                {
                    start = this.SelectedDate.Date.AddDays(-1).Add(TimeSpan.FromHours(Task.cPMSegmentStart));
                }
                else if (IsPrevNight)
                {
                    start = this.SelectedDate.Date.AddDays(-1).Add(TimeSpan.FromHours(Task.cNightSegmentStart));
                }
                else if (IsMainAM)
                {
                    start = start.Add(TimeSpan.FromHours(Task.cAMSegmentStart));
                }
                else if (IsMainPM)
                {
                    start = start.Add(TimeSpan.FromHours(Task.cPMSegmentStart));
                }
                else if (IsMainNight)
                {
                    start = start.Add(TimeSpan.FromHours(Task.cNightSegmentStart));
                }

                return start;
            }
        }

        /// <summary>
        /// Reads only the Main flags, checking night first, then PM, then AM, so Prev flags never
        /// move the end. With no Main flag set, the end is midnight of SelectedDate. MainNight ends
        /// 23 + 8 = 31 hours after that midnight, which is 07:00 the next day.
        /// </summary>
        public DateTime SegmentEnd
        {
            get
            {
                DateTime end = this.SelectedDate.Date;

                if (IsMainNight)
                {
                    end = end.AddHours(Task.cNightSegmentStart + Task.cSegmentDuration);
                }
                else if (IsMainPM)
                {
                    end = end.AddHours(Task.cPMSegmentStart + Task.cSegmentDuration);
                }
                else if (IsMainAM)
                {
                    end = end.AddHours(Task.cAMSegmentStart + Task.cSegmentDuration);
                }

                return end;
            }
        }
        
    }
}
