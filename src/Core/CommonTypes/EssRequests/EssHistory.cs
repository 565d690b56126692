using System;

namespace PelsaVik.Core.CommonTypes.EssRequests
{
	/// <summary>
	/// History of actions
	/// (based on ESSRequestHistory table in DB)
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class EssHistory : Base.PolyObject
	{
		#region Initialized in constructor _ Fields

		/// <summary>
		/// DataMember sits on the readonly fields because the properties have no setters; the
		/// serializer writes these fields directly.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		readonly int _actionID;
		[System.Runtime.Serialization.DataMember]
		readonly int _userID;
		[System.Runtime.Serialization.DataMember]
		readonly int _staffID;
		[System.Runtime.Serialization.DataMember]
		readonly DateTime _rostDate;
		[System.Runtime.Serialization.DataMember]
		readonly DateTime _actionDate;
		[System.Runtime.Serialization.DataMember]
		readonly ActionType _action;
		[System.Runtime.Serialization.DataMember]
		readonly int _essRequestID;
		[System.Runtime.Serialization.DataMember]
		readonly FieldName _field;
		/// <summary>
		/// The spelling of this field is part of the data contract, since the member name is the
		/// field name; renaming it changes the wire format.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		readonly string _chandedValue;
		[System.Runtime.Serialization.DataMember]
		readonly ActionDetailType _actionDetail;
		

		#endregion


		#region Properties

		public int ActionID { get { return _actionID; } }
		public int UserID { get { return _userID; } }
		public int StaffID { get { return _staffID; } }
		public DateTime RostDate { get { return _rostDate; } }
		public DateTime ActionDate { get { return _actionDate; } }
		public ActionType Action { get { return _action; } }
		public int EssRequestID { get { return _essRequestID; } }
		public FieldName Field { get { return _field; } }
		public string ChandedValue { get { return _chandedValue; } }
		public ActionDetailType ActionDetail { get { return _actionDetail; } }
		
		#endregion


		#region EssHistoryAction

		/// <summary>
		/// Action detail
		/// erlier it was ESSACTION_ADD, ESSACTION_DEL, ESSACTION_VALUES
		/// </summary>
		/// <remarks>
		/// NotSet      - not set
		/// OldVal      - the value is changed   
		/// NewVal      - the new value
		/// </remarks>
		public enum ActionDetailType : byte
		{
			/// <summary>
			/// not set
			/// </summary>
			NotSet = 0,
			/// <summary>
			/// Value has changed - changed value
			/// </summary>
			OldVal = 1,
			/// <summary>
			/// Value has changed - the new value
			/// </summary>
			NewVal = 2
		};

		/// <summary>
		/// Action type
		/// </summary>
		/// <remarks>
		/// NotSet      - not set
		/// Add         - add action
		///	Delete      - delete action
		///	Change      - change action
		/// </remarks>
		public enum ActionType : byte
		{
			/// <summary>
			/// not set
			/// </summary>
			NotSet = 0,
			/// <summary>
			/// add action
			/// </summary>
			Add = 1,
			/// <summary>
			/// delete action
			/// </summary>
			Delete = 2,
			/// <summary>
			/// change action
			/// </summary>
			Change = 3
		};

		/// <summary>
		/// Field name, i.e. name of entity what has changed
		/// </summary>
		/// <remarks>
		/// NotSet			- not set
		/// ShiftCode		- shift code
		/// ScheduleGroup	- schedule position
		/// NoteDescripion	- note description
		/// Note			- note
		/// EditDate		- date of editing
		/// NStatus			- request state
		/// SignDate			- signing date
		/// NStage			- state of request with date
		/// </remarks>
		public enum FieldName : byte
		{
			/// <summary>
			/// not set
			/// </summary>
			NotSet = 0,
			/// <summary>
			/// shift code
			/// </summary>
			ShiftCode = 1,
			/// <summary>
			/// schedule group
			/// </summary>
			ScheduleGroup = 2,
			/// <summary>
			/// note description
			/// </summary>
			NoteDescripion,
			/// <summary>
			/// note
			/// </summary>
			Note,
			/// <summary>
			/// edit date
			/// </summary>
			EditDate,
			/// <summary>
			/// request status
			/// </summary>
			NStatus,
			/// <summary>
			/// signage date
			/// </summary>
			SignDate,
			/// <summary>
			/// state of request with date
			/// </summary>
			NStage,
		}


		#endregion

		/// <summary>
		/// No argument is checked: a null changed value and NotSet enums are stored as given.
		/// </summary>
		public EssHistory(
			int actionID, 
			int userID, 
			int staffID, 
			DateTime rostDate, 
			DateTime actionDate, 
			ActionType action, 
			int essRequestID,
			FieldName field, 
			string chandedValue, 
			ActionDetailType actionDetail)
		{
			_actionID = actionID;
			_userID = userID;
			_staffID = staffID;
			_rostDate = rostDate;
			_actionDate = actionDate;
			_action = action;
			_essRequestID = essRequestID;
			_field = field;
			_chandedValue = chandedValue;
			_actionDetail = actionDetail;
		}
	}
}
