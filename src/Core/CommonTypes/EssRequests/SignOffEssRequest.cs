using System;
using System.Collections.Generic;
using System.ComponentModel;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.EssRequests
{
    /// <summary>
    /// Sign-Off ESS request
    /// </summary>
    public sealed partial class SignOffEssRequest : EssWorkEpisode, IComparer<SignOffEssRequest>, IAllowSortByProperty<SignOffEssRequest>
    {
        /// <summary>
        /// Position code
        /// </summary>
        public string PositionCode { get; set; }
        /// <summary>
        /// Staff name
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// Day 
        /// </summary>
        public string Day { get; set; }
        /// <summary>
        /// Stage
        /// </summary>
        public string Stage { get; set; }
        /// <summary>
        /// Hours
        /// </summary>
        public decimal Hours { get; set; }
        /// <summary>
        /// Add mark
        /// </summary>
        public bool Add { get; set; }
        /// <summary>
        /// Replace mark.
        /// </summary>
        public bool Replace { get; set; }
        /// <summary>
        /// No Mark.
        /// </summary>
        public bool NO { get; set; }
        /// <summary>
        /// "Q-up" mark.
        /// </summary>
        public bool QU { get; set; }
        /// <summary>
        /// Code marking.
        /// </summary>
        public string Check { get; set; }
        /// <summary>
        /// Formatted note description (what should be printed)
        /// </summary>
        public new string NoteDescription 
        { 
            // Line breaks become the note separator so the note prints on one line. Only
            // Environment.NewLine is replaced here. PrintedFormattedNote on EssRequest also
            // handles "\n" and "\t".
            get 
            { 
                return base.NoteDescription?.Replace(Environment.NewLine, cNoteLineSeparator); 
            }
            set
            {
                // The raw text is stored. Formatting happens only on read.
                base.NoteDescription = value; 
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SignOffEssRequest() : base()
        {
            Initialize();
        }

        /// <summary>
        /// Constructor from ess request
        /// </summary>
        /// <param name="ess">Ess request</param>
        public SignOffEssRequest(EssRequest ess) : base(ess)
        {
            // base(ess) copies the request first. This then resets only the print fields declared
            // in this class.
            Initialize();
        }

        private void Initialize()
        {
            PositionCode = string.Empty;
            StaffName = string.Empty;
            Day = string.Empty;
            Stage = string.Empty;
            Hours = 0.0M;
            Add = false;
            Replace = false;
            NO = false;
            QU = false;
            Check = string.Empty;
        }

        /// <summary>
        /// Method to retrieve a IComparer object responsible for sorting the list on a given property.
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="direction">Sorting direction</param>
        /// <returns>IComparer object.</returns>
        public IComparer<SignOffEssRequest> GetComparer(string propertyName, ListSortDirection direction)
        {
            // Builds a new comparer on each call, for the given property name and direction.
            return new PropertyComparer<SignOffEssRequest>(propertyName, direction);
        }

        /// <summary>
        /// Orders sign-off requests by ID.
        /// </summary>
        public int Compare(SignOffEssRequest x, SignOffEssRequest y)
        {
            if (x == null) { throw new ArgumentNullException("x"); }
            if (y == null) { throw new ArgumentNullException("y"); }
            return x.ID.CompareTo(y.ID);
        }
    }
}
