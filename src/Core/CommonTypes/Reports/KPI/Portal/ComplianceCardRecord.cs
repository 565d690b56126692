/*
 * One compliance card column: two text rows and an optional value, with cNA as the not-applicable
 * text.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal {
    
    
    public sealed class ComplianceCardRecord {
        public const string cNA = "N/A";
        public int ColumnNo {get;set;}
		public string Row1 {get;set;}
		public string Row2 {get;set;}
		public decimal? Value {get;set;}
    }
}
