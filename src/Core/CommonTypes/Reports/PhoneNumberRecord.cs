/*
 * One staff row for the phone number report. It holds unit, position, facility and address, with
 * each phone and e-mail value paired with its own hide flag.
 */
namespace PelsaVik.Core.CommonTypes.Reports 
{
	public sealed class PhoneNumberRecord
	{
		public string StaffLastName {get;set;}
		public string StaffFirstName {get;set;}
		public string UnitCode {get;set;}
		public string PositionCode {get;set;}
		public string Facility {get;set;}
		public string HomePhone {get;set;}
		public bool IsHideHomePhone{get;set;}
		public string AltPhone {get;set;}
		public bool IsHideAltPhone{get;set;}
		public string AltPhone2 {get;set;}
		public bool IsHideAltPhone2{get;set;}
		public string EMail2 {get;set;}
		public bool IsHideEMail2{get;set;}
		public string Address {get;set;}
		public string City {get;set;}
		public string Zip {get;set;}
	}
}
