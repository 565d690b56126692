/*
 * Roster role with a schedule code ID and a colour, plus helpers for two synthetic roles.
 * AddNoneRoleToList adds an "Unassigned to Role" entry with ID 0 and an "Off Work" entry with ID
 * Int32.MaxValue, then renumbers the ordering of every role. The two static code lists are rebuilt
 * on each access, so changing a returned list affects no other caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.Hierarchy
{
	[Serializable]
	public class RosterRole : PolyOrderedObject, IAllowSortByProperty<RosterRole>
	{
		private const int cNoneBackColor = 0x00FFFFFF;
		private const string cUnassignedRole = "Unassigned to Role";
		private const string cOffWorkRole = "Off Work";
		public const int cNoneRoleID = 0;
		public const int cOffWorkRoleID = Int32.MaxValue;

		[DataMember]
		public int ScheduleCodeID { get; set; }
		[DataMember]
		public int NColor { get; set; }


	    public static List<string> OffWorkWorkPaidList
	    {
		    get
		    {
			    return new List<string>()
			    {
				    "NP",
				    "NN",
			    };
		    }
	    }

	    public static List<string> UnassignedToRoleWorkPaidList
	    {
		    get
		    {
			    return new List<string>()
			    {
				    "WP",
				    "OP",
				    "IP",
				    "OI",
			    };
		    }
	    }

		public static void AddNoneRoleToList(List<RosterRole> roleTypes)
		{
			if (roleTypes != null)
			{
				// An existing role with ID 0 marks the list as already prepared, so a repeated
				// call adds nothing and keeps the current orderings.
				if (!roleTypes.Exists(r => r.ID == cNoneRoleID))
				{
					roleTypes.Add(new RosterRole() { Code = cUnassignedRole, IsActive = true, ID = cNoneRoleID, NColor = cNoneBackColor });
					roleTypes.Add(new RosterRole() { Code = cOffWorkRole, IsActive = true, ID = cOffWorkRoleID, NColor = cNoneBackColor, Ordering = 1 });
					// Renumbers in list order in steps of 2, which overwrites the Ordering of 1
					// set just above. With three existing roles, those get 2, 4 and 6, Unassigned
					// gets 8 and Off Work gets 10.
					int cnt = 0;
					foreach (RosterRole rt in roleTypes)
					{
						cnt += 2;
						rt.Ordering = cnt;
					}
				}
			}
		}

		#region IAllowSortByProperty _ Members

		/// <summary>
		/// Explicit implementation, so this is reachable only through the
		/// IAllowSortByProperty&lt;RosterRole&gt; interface.
		/// </summary>
		IComparer<RosterRole> IAllowSortByProperty<RosterRole>.GetComparer(string propertyName, ListSortDirection direction)
		{
			return new PropertyComparer<RosterRole>(propertyName, direction);
		}

		#endregion

	}
}
