using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
	/// <summary>
	/// Clock in/out times.
	/// </summary>
	[KnownType(typeof(PolyObject))]
	[DataContract]
	[System.Serializable]
	public class TimeTrack : PolyObject, IComparable<TimeTrack>
	{
		/// <summary>
		/// True, if is it a previous check in
		/// </summary>
		public bool PastCheckIn { get; set; }

		/// <summary>
		/// Staff unique ID.
		/// </summary>
		[DataMember]
		public int StaffID { get; set; }

		/// <summary>
		/// Submitted start date and time for the check in action.
		/// </summary>
		[DataMember]
		public DateTime? SubmittedStartDate { get; set; }

		/// <summary>
		/// Submitted end date and time for the check out action.
		/// </summary>
		[DataMember]
		public DateTime? SubmittedEndDate { get; set; }

		/// <summary>
		/// Start date and time for the check in action. Null if staff hasn't checked in.
		/// </summary>
		[DataMember]
		public DateTime? ActualStartDate { get; set; }

		/// <summary>
		/// End date and time for the check out action. Null if staff hasn't checked out.
		/// </summary>
		[DataMember]
		public DateTime? ActualEndDate { get; set; }

		/// <summary>
		/// Application check-in
		/// </summary>
		[DataMember]
		public TimeTrackOperationApplication CheckInApplication { get; set; }

		/// <summary>
		/// Application check-out
		/// </summary>
		[DataMember]
		public TimeTrackOperationApplication CheckOutApplication { get; set; }

		/// <summary>
		/// All four dates start null, meaning neither check-in nor check-out has been recorded yet.
		/// </summary>
		public TimeTrack()
		{
			SubmittedStartDate = null;
			SubmittedEndDate = null;
			ActualStartDate = null;
			ActualEndDate = null;
			StaffID = 0;
			
			//by default the applications are BOSS!
			//will be overriden in some places
			CheckInApplication = TimeTrackOperationApplication.Boss;
			CheckOutApplication = TimeTrackOperationApplication.Boss;
		}

		/// <summary>
		/// Implements comparison logic for the TimeTrack object.
		/// </summary>
		/// <param name="other">Object to compare.</param>
		/// <returns>Standard <see cref="T:System.IComparable`1"></see> return value.</returns>
		public int CompareTo(TimeTrack other)
		{
			// A null other compares as equal (0) instead of throwing.
			if (other.IsNotNull())
			{
				// Start times are compared only when both records have an actual start; otherwise
				// the end times decide the order.
				if (ActualStartDate != null && other.ActualStartDate != null)
				{
					// When a submitted date exists, its day is kept and the actual time of day is
					// used; for example submitted 5 March 09:00 with actual 4 March 08:15 gives 5
					// March 08:15.
					return TimeTrackComparer(Tuple.Create(SubmittedStartDate != null
							? GetMergeDate(Tuple.Create(SubmittedStartDate.Value, ActualStartDate.Value))
							: ActualStartDate,
						other.SubmittedStartDate != null
							? GetMergeDate(Tuple.Create(other.SubmittedStartDate.Value, other.ActualStartDate.Value))
							: other.ActualStartDate));
				}

				// The submitted and actual end dates are merged only when both are set; otherwise
				// the actual end date, which may be null, is used.
				return TimeTrackComparer(Tuple.Create(SubmittedEndDate != null && ActualEndDate != null
						? GetMergeDate(Tuple.Create(SubmittedEndDate.Value, ActualEndDate.Value))
						: ActualEndDate,
					other.SubmittedEndDate != null && other.ActualEndDate != null
						? GetMergeDate(Tuple.Create(other.SubmittedEndDate.Value, other.ActualEndDate.Value))
						: other.ActualEndDate));
			}

			return 0;
		}

		/// <summary>
		/// Milliseconds and Kind are dropped, so two merged dates that differ only below a second
		/// compare as equal.
		/// </summary>
		private static DateTime GetMergeDate(Tuple<DateTime, DateTime> dates)
		{
			return new DateTime(dates.Item1.Year, dates.Item1.Month, dates.Item1.Day, dates.Item2.Hour,
				dates.Item2.Minute, dates.Item2.Second);
		}

		/// <summary>
		/// A null on either side returns 0, so records without a usable date tie with everything.
		/// </summary>
		private static int TimeTrackComparer(Tuple<DateTime?, DateTime?> dateTimeTuple)
		{
			if (dateTimeTuple.Item1 != null && dateTimeTuple.Item2 != null)
			{
				if (dateTimeTuple.Item1 > dateTimeTuple.Item2)
					return 1;

				if (dateTimeTuple.Item1 < dateTimeTuple.Item2)
					return -1;
			}

			return 0;
		}
	}
}
