/*
 * Education report row for a staff member with missing education types, adding position and
 * employee fields to the staff and unit fields of the base.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Reports 
{
	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public sealed class EducationMissingTypeRecord : EducationBase
	{
		[DataMember]
		public int PositionID {get;set;}
		[DataMember]
		public string Position {get;set;}
		[DataMember]
		public string EmployeeID {get;set;}
		[DataMember]
		public string MissingTypes {get;set;}

		public EducationMissingTypeRecord()
		{
			Initialize();
		}

		/// <summary>
		/// MissingTypes is not set here and stays null until assigned. The base constructor has
		/// already run.
		/// </summary>
		private void Initialize()
		{
			PositionID = 0;
			Position = string.Empty;
			EmployeeID = string.Empty;
		}
	}
}
