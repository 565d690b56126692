/*
 * Memorised settings for the web request sign-off view, filtering by period, units, groups, staff,
 * statuses, submission, codes, positions, skills and consolidation subsets; it can be cloned
 * through ICloneable.
 */
using PelsaVik.Core.CommonTypes.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Common
{
	public sealed class SignOffWebRequestFilter : MemorisedSettings, ICloneable
	{
		public SignOffWebRequestFilter() : base()
		{
      Period = null;
      Units = null;
      Groups = null;
      Staff = null;
      RequestSelectedStatus = RequestSelectedStatus.OnHold | RequestSelectedStatus.Pending;
      // PendingDate captures the local time at construction, so two filters built at different
      // moments differ here.
      PendingDate = DateTime.Now;
		}

		/// <summary>
		/// Runs the parameterless constructor first, so every default above applies before Period
		/// is replaced with range.
		/// </summary>
		public SignOffWebRequestFilter(DateRange range) : this()
		{
			Period = range;
			RequestSelectedStatus = RequestSelectedStatus.OnHold | RequestSelectedStatus.Pending;
		}

		object ICloneable.Clone()
		{
			return Clone<SignOffWebRequestFilter>(true);
		}

		[DataMember]
		public DateRange Period { get; set; }

		[DataMember]
		public List<int> Units { get; set; }

		[DataMember]
		public List<int> Groups { get; set; }

		[DataMember]
		public List<int> Staff { get; set; }

		[DataMember]
    	public DateTime? PendingDate { get; set; }

		[DataMember]
		public RequestSelectedStatus RequestSelectedStatus { get; set; }

		[DataMember]
		public Submited Submited { get; set; }

		[DataMember]
		public RequestsFilter RequestsFilter { get; set; }

		[DataMember]
		public List<int> ScheduleCodes { get; set; }

		[DataMember]
		public List<int> NoteCodes { get; set; }

		[DataMember]
		public List<int> Positions { get; set; }

		[DataMember]
		public List<int> Skills { get; set; }

		/// <summary>
		/// Unlike its neighbours it carries no DataMember, so it is not part of the data contract.
		/// </summary>
		public int? ConsolidationSetID { get; set; }

		[DataMember]
		public List<int> ConsolidationSubSets { get; set; }
	}
}
