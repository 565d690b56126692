/*
 * Header captions for the phone number report: the report title, unit and address columns, and a
 * Hide string beside each contact column header.
 */
namespace PelsaVik.Core.CommonTypes.Reports 
{
	public sealed class PhoneNumberAuxiliaryRecord
	{
		public string ReportHeader {get;set;}

		public string ReportName {get;set;}

		public string UnitHeader {get;set;}

		public string HomePhoneHeader {get;set;}
		public string HomePhoneHeaderHide {get;set;}
		
		public string AltPhoneHeader {get;set;}
		public string AltPhoneHeaderHide {get;set;}

		public string AltPhoneHeader2 {get;set;}
		public string AltPhoneHeader2Hide {get;set;}
		
		public string EMailHeader {get;set;}
		public string EMailHeaderHide {get;set;}

		public string AddressHeader {get;set;}

		public string CityHeader {get;set;}

		public string PostCodeHeader {get;set;}
	}
}
