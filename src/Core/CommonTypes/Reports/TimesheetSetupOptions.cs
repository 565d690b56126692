/*
 * Timesheet setup option: a code type, its criteria and its codes, all as strings.
 */
namespace PelsaVik.Core.CommonTypes.Reports 
{
	public class TimesheetSetupOptions
	{
		public string CodeType {get;set;}
		public string Criteria {get;set;}
		public string Codes {get;set;}
	}
}
