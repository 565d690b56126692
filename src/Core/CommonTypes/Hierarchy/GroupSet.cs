/*
 * Holds a set of schedule groups in a private list, which callers and serializers see only as a
 * read-only view. The set counts as public whenever no private owner user ID is given. The
 * constructors and the ScheduleGroups setter turn null input into an empty list. ReplaceGroups
 * stores its argument as given, and a data-contract deserializer does not run constructors, so the
 * list can still be null; each member that reads it checks it first.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Core.CommonTypes.Hierarchy
{
	[KnownType(typeof(PolyObject))]
	[DataContract]
	[Serializable]
	public class GroupSet: PolyObject
	{
		private List<ScheduleGroup> _groups;
		
		/// <summary>
		/// returns group ids summurize
		/// </summary>
		public int Grpunitpk
		{
			get
			{
				// Sums every group ID. For groups with IDs 3, 5 and 9 the result is 17; for a null
				// or empty list it is 0.
				int retVal = 0;
				if(!_groups.IsNullOrEmpty())
				{
					_groups.OrderBy(s=>s.ID).ToList().ForEach(s => { retVal += s.ID; } );
				}
				return retVal;
			}
		}

		[DataMember]
		public int? PrivateSetUserID { get; set; }
		
		public bool IsPublic { get { return !PrivateSetUserID.HasValue; } }
		public bool IsSingleGroupSet { get { return _groups.IsNotNull() && _groups.Count == 1; } }

		[DataMember]
		[Validation(LengthPattern = @"^.{1,16}$")]
		public new string Code
		{
			get { return base.Code; }
			set { base.Code = value; }
		}

		[DataMember]
		public System.Collections.ObjectModel.ReadOnlyCollection<ScheduleGroup> ScheduleGroups
		{
			get
			{
				if(_groups.IsNotNull())
				{
					return _groups.AsReadOnly();
				}

				return null;
			}
			private set
			{
				// Serializer-side path: null becomes an empty list, and otherwise a copy of the
				// sequence is stored, so later changes to the source do not reach this set.
				_groups =  value != null
							? value.ToList()
							: new List<ScheduleGroup>(0);
			}
		}

		public GroupSet()
		{
			_groups = new List<ScheduleGroup>();
		}

		public GroupSet(IEnumerable<ScheduleGroup> groups, int? privateSetUserID = null)
		{
			if (groups == null)
			{
				_groups = new List<ScheduleGroup>();
			}
			else
			{	
				// ToList copies the sequence, so the caller's collection and this set do not share
				// a list.
				_groups = groups.ToList();
			}
			PrivateSetUserID = privateSetUserID;
		}

		public GroupSet(ScheduleGroup group, int? privateSetUserID = null)
		{
			PrivateSetUserID = privateSetUserID;
			_groups = new List<ScheduleGroup>();
			AddGroup(group);
		}

		public bool IsContainsInGroupSet(int groupID)
		{
			if(!_groups.IsNullOrEmpty())
			{
				return _groups.Select(g => g.ID).Contains(groupID);
			}
			return false;
		}

		public void AddGroup(ScheduleGroup newGroup)
		{
			// A null group is ignored without error.
			if(newGroup.IsNotNull() && _groups.IsNotNull())
			{
				_groups.Add(newGroup);
			}
		}

		/// <summary>
		/// Removes single group from set and returns removed count (0 or 1)
		/// </summary>
		/// <param name="groupID">group that will be removed from collection</param>
		/// <returns>Groups removed</returns>
		public int RemoveGroup(int groupID)
		{
			// Removes every entry with that ID, so a group added twice is removed in both places
			// and the count can exceed 1; a null list yields 0.
			return _groups?.RemoveAll(g=>g.ID == groupID) ?? 0;
		}

		public void ReplaceGroups(List<ScheduleGroup> groups)
		{
			// The caller's list is stored by reference, so the caller's later edits change this
			// set too.
			_groups = groups;
		}
	}
}
