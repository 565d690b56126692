/*
 * In-place helpers over schedule and PolyObject lists that change states or remove entries and
 * return the same list instance. ReplaceSchDaysToAdjustments swaps unchanged scheduled-day
 * episodes for added adjustment copies on days that got a new adjustment.
 * RemoveSecondLineScheduleWithoutFirstLine drops second-line schedules that lack a first line for
 * the same staff and group.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Schedule = PelsaVik.Core.CommonTypes.Schedules.Schedule;

namespace PelsaVik.Core.CommonTypes.Extentions
{
    public static class ListExtentions
    {
        /// <summary>
        /// Prepare To AddRange Adjustments for Saving
        /// </summary>
        /// <param name="schedules"></param>
        /// <returns></returns>
        public static List<Schedule> ReplaceSchDaysToAdjustments(this List<Schedule> schedules)
        {
            if (!schedules.IsNullOrEmpty())
            {
                // Only schedules whose Code equals the SA enum name, flagged Modified and not
                // Deleted, and holding work episodes are processed; the flags are tested bitwise,
                // so other state bits may also be set.
                foreach (Schedule sa in schedules.Where(s => s.Code.CompareTo(Schedule.ScheduleCodesEnum.SA.ToString()) == 0 && (s.State & Base.PolyObject.ObjectState.Modified) == Base.PolyObject.ObjectState.Modified && (s.State & Base.PolyObject.ObjectState.Deleted) != Base.PolyObject.ObjectState.Deleted && s.WorkEpisodes != null && s.WorkEpisodes.Count > 0))
                {
                    // Distinct compares full DateTime values, so two added adjustments at
                    // different times on one day list that day twice; the second pass then finds
                    // nothing, because the first already marked that day's episodes Deleted.
                    List<DateTime> rostDates = sa.WorkEpisodes.Where(w => w.EpisodeType == Schedule.WorkEpisode.EpisodeTypeEnum.Adjustment && (w.State & Base.PolyObject.ObjectState.Added) == Base.PolyObject.ObjectState.Added).Select(a => a.RostDate).Distinct().ToList();
                    if (!rostDates.IsNullOrEmpty())
                    {
                        foreach (DateTime rostDate in rostDates)
                        {
                            // ToList snapshots the matches because the loop body adds to
                            // sa.WorkEpisodes, and adding to it while enumerating it would throw;
                            // the State must be exactly Unchanged.
                            foreach (Schedule.WorkEpisode workEpisode in sa.WorkEpisodes.Where(d => d.RostDate.Date == rostDate.Date && d.EpisodeType == Schedule.WorkEpisode.EpisodeTypeEnum.SchDay && d.State == Base.PolyObject.ObjectState.Unchanged).ToList())
                            {
                                // The copy gets a fresh negative ID, the Added state and its own
                                // new list of the original's notes.
                                sa.WorkEpisodes.Add(new Schedule.WorkEpisode(Schedule.WorkEpisode.EpisodeTypeEnum.Adjustment
                                    , workEpisode.Notes.IsNotNull() ? workEpisode.Notes.ToList() : null)
                                {
                                    ID = Base.RandomIDGenerator.GenerateNegativeID(),
                                    AdjustmentOrder = workEpisode.AdjustmentOrder,
                                    State = Base.PolyObject.ObjectState.Added,
                                    Code = workEpisode.Code,
                                    Descriptor = workEpisode.Descriptor,
                                    GroupID = workEpisode.GroupID,
                                    Hours = workEpisode.Hours,

                                    IsActive = workEpisode.IsActive,

                                    PositionID = workEpisode.PositionID,
                                    IsPosAdjusted = workEpisode.IsPosAdjusted,
                                    RostDate = workEpisode.RostDate,

                                    ScheduleID = workEpisode.ScheduleID,
                                    SCode = workEpisode.SCode,
                                    SCodeID = workEpisode.SCodeID,
                                    StaffID = workEpisode.StaffID,
                                    TimeEnd = workEpisode.TimeEnd,
                                    TimeStart = workEpisode.TimeStart,
                                    UnitID = workEpisode.UnitID
                                });

                                // The original stays in the list, marked Deleted: one added
                                // adjustment on day D plus two unchanged scheduled days on D
                                // leaves two Deleted originals and two Added copies.
                                workEpisode.State = Base.PolyObject.ObjectState.Deleted;
                            }
                        }
                    }
                }
            }

            return schedules;
        }

        /// <summary>
        /// Удаляет из переданного списка расписаний вторые строки удаленных первых
        /// </summary>
        /// <param name="schedules"></param>
        /// <returns></returns>
        public static List<Schedule> RemoveSecondLineScheduleWithoutFirstLine(this List<Schedule> schedules)
        {
            if (!schedules.IsNullOrEmpty())
            {
                // Skips the grouping when no second line exists at all.
                if (schedules.Any(s => s.RowNum == Schedule.RowNumber.SecondLine))
                {
                    // GroupBy buffers every group on its first step, so removing from schedules
                    // inside the loop does not disturb the enumeration.
                    foreach (var scheduleGroup in schedules.GroupBy(schedule => new { staffId = schedule.StaffID, groupId = schedule.GroupID }).Select(schedulesByLines => new { id = schedulesByLines.Key, Items = schedulesByLines }))
                    {
                        if (scheduleGroup.Items.Any(s => s.RowNum == Schedule.RowNumber.SecondLine))
                        {
                            if (!scheduleGroup.Items.Any(s => s.RowNum == Schedule.RowNumber.FirstLine))
                            {
                                // Only the group's first second-line schedule is picked, and
                                // RemoveAll then drops every entry in the whole list that shares
                                // its ID.
                                Schedule schToDel = scheduleGroup.Items.FirstOrDefault(ss => ss.RowNum == Schedule.RowNumber.SecondLine);

                                if (schToDel != null)
                                {
                                    schedules.RemoveAll(s => s.ID == schToDel.ID);
                                }
                            }
                        }
                    }
                }
            }

            return schedules;
        }

        /// <summary>
        /// Set Unchanged PolyObject State
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="objects"></param>
        public static void ClearStates<T>(this List<T> objects) where T : Base.PolyObject
        {
            if(!objects.IsNullOrEmpty())
            {
                // Overwrites the whole state, which clears every flag including Deleted; null or
                // empty lists are left alone.
                objects.ForEach(o => o.State = Base.PolyObject.ObjectState.Unchanged);
            }
        }
    }
}
