namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    using System;
    using System.Collections.Generic;

    using CodeSetup;
    using Common;

    /// <summary>
    /// Saved options for the assignment sheet report, stored under ReportType.WRKSHEET.
    /// </summary>
    public class AssigmentSheetReportSetup : MemorisedSettings
    {
        public AssigmentSheetReportSetup(int culture, int? ownerUserID, bool isPublish, string proAct8ReportName) : base(ReportType.WRKSHEET, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }

        /// <summary>
        /// Gets or sets Orientation.
        /// </summary>
        public PageOrientation Orientation { get; set; }

        /// <summary>
        /// Gets or sets Order.
        /// </summary>
        public SortOrder Order { get; set; }

        /// <summary>
        /// Gets or sets Blank1LinesCount.
        /// </summary>
        public int Blank1LinesCount { get; set; }

        /// <summary>
        /// Gets or sets Blank2LinesCount.
        /// </summary>
        public int Blank2LinesCount { get; set; }

        /// <summary>
        /// Gets or sets Blank3LinesCount.
        /// </summary>
        public int Blank3LinesCount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsAddBlankLinesToTheEnd.
        /// </summary>
        public bool IsAddBlankLinesToTheEnd { get; set; }

        /// <summary>
        /// Gets or sets Header1.
        /// </summary>
        public string Header1 { get; set; }

        /// <summary>
        /// Gets or sets Header2.
        /// </summary>
        public string Header2 { get; set; }

        /// <summary>
        /// Gets or sets Header3.
        /// </summary>
        public string Header3 { get; set; }

        /// <summary>
        /// Gets or sets Header4.
        /// </summary>
        public string Header4 { get; set; }

        /// <summary>
        /// Gets or sets Header5.
        /// </summary>
        public string Header5 { get; set; }

        /// <summary>
        /// Gets or sets Header6.
        /// </summary>
        public string Header6 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsShowEmployeeID.
        /// </summary>
        public bool IsShowEmployeeID { get; set; }

        /// <summary>
        /// Gets or sets Facility.
        /// </summary>
        public string Facility { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsPageBreak.
        /// </summary>
        public bool IsPageBreak { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsSeparateOnPage.
        /// </summary>
        public bool IsSeparateOnPage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsSetTime.
        /// </summary>
        public bool IsSetTime { get; set; }

        /// <summary>
        /// Gets or sets DataCol1.
        /// </summary>
        public int DataCol1 { get; set; }

        /// <summary>
        /// Gets or sets DataCol2.
        /// </summary>
        public int DataCol2 { get; set; }

        /// <summary>
        /// Gets or sets DataCol3.
        /// </summary>
        public int DataCol3 { get; set; }

        /// <summary>
        /// Gets or sets DataCol4.
        /// </summary>
        public int DataCol4 { get; set; }

        /// <summary>
        /// Gets or sets DataCol5.
        /// </summary>
        public int DataCol5 { get; set; }

        /// <summary>
        /// Gets or sets DataCol6.
        /// </summary>
        public int DataCol6 { get; set; }

        /// <summary>
        /// Gets or sets SelectedCodeOption.
        /// </summary>
        public CodeOption SelectedCodeOption { get; set; }

        /// <summary>
        /// Gets or sets printing footer type.
        /// </summary>
        public PrintFooter PrintFooterType { get; set; }

        /// <summary>
        /// Gets or sets SelectedCodeList.
        /// </summary>
        public List<int> SelectedCodeList { get; set; }

        /// <summary>
        /// Gets or sets BeginDate.
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// Gets or sets EndDate.
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Gets or sets SelType.
        /// </summary>
        public SelectionType SelType { get; set; }

        /// <summary>
        /// Gets or sets the ObjectID's List.
        /// </summary>
        public List<int> ObjectIDs { get; set; }

        /// <summary>
        /// Gets or sets the PositionID's List.
        /// </summary>
        public List<int> PositionIDs { get; set; }

        /// <summary>
        /// Gets or sets Placements.
        /// </summary>
        public List<Placements> Placements { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsFirstLine.
        /// </summary>
        public bool IsFirstLine { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsSecondLine.
        /// </summary>
        public bool IsSecondLine { get; set; }

        /// <summary>
        /// Gets or sets WithoutPlacement.
        /// </summary>
        public List<int> WithoutPlacement { get; set; }

        /// <summary>
        /// Gets or sets PKLists.
        /// </summary>
        public List<List<int>> PKLists { get; set; }

        /// <summary>
        /// Position subset the sheet is limited to.
        /// </summary>
        public List<int> PositionsSubset { get; set; }

        /// <summary>
        /// Gets or sets ScheduleCodeOrdering.
        /// </summary>
        public List<UserDefineOrdering> ScheduleCodeOrdering { get; set; }

        /// <summary>
        /// Gets or sets SelectedDataColumns.
        /// </summary>
        public List<ShowInCustomColumns> SelectedDataColumns { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsExcelEachDayOnNewTab.
        /// </summary>
        public bool IsExcelEachDayOnNewTab { get; set; }
    }
}
