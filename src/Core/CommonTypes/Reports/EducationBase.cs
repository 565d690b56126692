/*
 * Abstract base for education report rows that holds the staff and unit fields they share. Each
 * property is a DataMember, so it supports both binary and data-contract serialization.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Reports 
{
	/// <summary>
	/// Base class for all Education classes
	/// </summary>
	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public abstract class EducationBase : PolyObject
	{
		[DataMember]
		public int StaffID {get;set;}
		[DataMember]
		public string FirstName {get;set;}
		[DataMember]
		public string LastName {get;set;}
		[DataMember]
		public string Unit {get;set;}
		[DataMember]
		public int UnitID {get;set;}

		/// <summary>
		/// Protected, so only derived records construct it.
		/// </summary>
		protected EducationBase()
		{
			Initialize();
		}

		/// <summary>
		/// Text starts empty rather than null, so derived records begin with no null strings.
		/// </summary>
		private void Initialize()
		{
			StaffID = 0;
			FirstName = string.Empty;
			LastName = string.Empty;
			Unit = string.Empty;
			UnitID = 0;
		}
	}
}
