using System;
using System.Data;

namespace PelsaVik.Core.CommonTypes.EssRequests
{
    /// <summary>
    /// ESS request record
    /// </summary>
    [Serializable]
    public class EssRequestRecord : RequestCodesRecordBase
    {
        /// <summary>
        /// Code source one
        /// </summary>
        public CodeSource CodeSource1 { get; set; }
        /// <summary>
        /// Code source two
        /// </summary>
        public CodeSource CodeSource2 { get; set; }
        /// <summary>
        /// Code source three
        /// </summary>
        public CodeSource CodeSource3 { get; set; }
        /// <summary>
        /// Code source four
        /// </summary>
        public CodeSource CodeSource4 { get; set; }
        /// <summary>
        /// Code source five
        /// </summary>
        public CodeSource CodeSource5 { get; set; }
        /// <summary>
        /// Code source six
        /// </summary>
        public CodeSource CodeSource6 { get; set; }
        /// <summary>
        /// Code source seven
        /// </summary>
        public CodeSource CodeSource7 { get; set; }
        /// <summary>
        /// Code source eight
        /// </summary>
        public CodeSource CodeSource8 { get; set; }
        /// <summary>
        /// Code source nine
        /// </summary>
        public CodeSource CodeSource9 { get; set; }
        /// <summary>
        /// Code source ten
        /// </summary>
        public CodeSource CodeSource10 { get; set; }
        /// <summary>
        /// Code source eleven
        /// </summary>
        public CodeSource CodeSource11 { get; set; }
        /// <summary>
        /// Code source twelve
        /// </summary>
        public CodeSource CodeSource12 { get; set; }
        /// <summary>
        /// Code source thirteen
        /// </summary>
        public CodeSource CodeSource13 { get; set; }
        /// <summary>
        /// Code source fourteen
        /// </summary>
        public CodeSource CodeSource14 { get; set; }
        /// <summary>
        /// Code source fifthteen
        /// </summary>
        public CodeSource CodeSource15 { get; set; }
        /// <summary>
        /// Code source sixteen
        /// </summary>
        public CodeSource CodeSource16 { get; set; }
        /// <summary>
        /// Code source seventeen
        /// </summary>
        public CodeSource CodeSource17 { get; set; }
        /// <summary>
        /// Code source eighteen
        /// </summary>
        public CodeSource CodeSource18 { get; set; }
        /// <summary>
        /// Code source nineteen
        /// </summary>
        public CodeSource CodeSource19 { get; set; }
        /// <summary>
        /// Code source twenty
        /// </summary>
        public CodeSource CodeSource20 { get; set; }
        /// <summary>
        /// Code source twenty one
        /// </summary>
        public CodeSource CodeSource21 { get; set; }
        /// <summary>
        /// Code source twenty two
        /// </summary>
        public CodeSource CodeSource22 { get; set; }
        /// <summary>
        /// Code source twenty three
        /// </summary>
        public CodeSource CodeSource23 { get; set; }
        /// <summary>
        /// Code source twenyt four
        /// </summary>
        public CodeSource CodeSource24 { get; set; }
        /// <summary>
        /// Code source twenty five
        /// </summary>
        public CodeSource CodeSource25 { get; set; }
        /// <summary>
        /// Code source twenty six
        /// </summary>
        public CodeSource CodeSource26 { get; set; }
        /// <summary>
        /// Code source twenty seven
        /// </summary>
        public CodeSource CodeSource27 { get; set; }
        /// <summary>
        /// Code source twenty eight
        /// </summary>
        public CodeSource CodeSource28 { get; set; }
        /// <summary>
        /// Old Code Day01
        /// </summary>
        public string OldCode1 { get; set; }
        /// <summary>
        /// Old Code Day02
        /// </summary>
        public string OldCode2 { get; set; }
        /// <summary>
        /// Old Code Day03
        /// </summary>
        public string OldCode3 { get; set; }
        /// <summary>
        /// Old Code Day04
        /// </summary>
        public string OldCode4 { get; set; }
        /// <summary>
        /// Old Code Day05
        /// </summary>
        public string OldCode5 { get; set; }
        /// <summary>
        /// Old Code Day06
        /// </summary>
        public string OldCode6 { get; set; }
        /// <summary>
        /// Old Code Day07
        /// </summary>
        public string OldCode7 { get; set; }
        /// <summary>
        /// Old Code Day08
        /// </summary>
        public string OldCode8 { get; set; }
        /// <summary>
        /// Old Code Day09
        /// </summary>
        public string OldCode9 { get; set; }
        /// <summary>
        /// Old Code Day10
        /// </summary>
        public string OldCode10 { get; set; }
        /// <summary>
        /// Old Code Day11
        /// </summary>
        public string OldCode11 { get; set; }
        /// <summary>
        /// Old Code Day12
        /// </summary>
        public string OldCode12 { get; set; }
        /// <summary>
        /// Old Code Day13
        /// </summary>
        public string OldCode13 { get; set; }
        /// <summary>
        /// Old Code Day14
        /// </summary>
        public string OldCode14 { get; set; }
        /// <summary>
        /// Old code Day15
        /// </summary>
        public string OldCode15 { get; set; }
        /// <summary>
        /// Old code Day16
        /// </summary>
        public string OldCode16 { get; set; }
        /// <summary>
        /// Old code Day17
        /// </summary>
        public string OldCode17 { get; set; }
        /// <summary>
        /// Old code Day18
        /// </summary>
        public string OldCode18 { get; set; }
        /// <summary>
        /// Old code Day19
        /// </summary>
        public string OldCode19 { get; set; }
        /// <summary>
        /// Old code Day20
        /// </summary>
        public string OldCode20 { get; set; }
        /// <summary>
        /// Old Code Day21
        /// </summary>
        public string OldCode21 { get; set; }
        /// <summary>
        /// Old Code Day22
        /// </summary>
        public string OldCode22 { get; set; }
        /// <summary>
        /// Old Code Day23
        /// </summary>
        public string OldCode23 { get; set; }
        /// <summary>
        /// Old Code Day24
        /// </summary>
        public string OldCode24 { get; set; }
        /// <summary>
        /// Old Code Day25
        /// </summary>
        public string OldCode25 { get; set; }
        /// <summary>
        /// Old Code Day26
        /// </summary>
        public string OldCode26 { get; set; }
        /// <summary>
        /// Old Code Day27
        /// </summary>
        public string OldCode27 { get; set; }
        /// <summary>
        /// Old Code Day28
        /// </summary>
        public string OldCode28 { get; set; }
        /// <summary>
        /// Old Code Day29
        /// </summary>
        public string OldCode29 { get; set; }
        /// <summary>
        /// Old Code Day30
        /// </summary>
        public string OldCode30 { get; set; }
        /// <summary>
        /// Old Code Day31
        /// </summary>
        public string OldCode31 { get; set; }
        /// <summary>
        /// Code note one
        /// </summary>
        public int? NoteCodeID1 { get; set; }
        /// <summary>
        /// Code note two
        /// </summary>
        public int? NoteCodeID2 { get; set; }
        /// <summary>
        /// Code note three
        /// </summary>
        public int? NoteCodeID3 { get; set; }
        /// <summary>
        /// Code note four
        /// </summary>
        public int? NoteCodeID4 { get; set; }
        /// <summary>
        /// Code note five
        /// </summary>
        public int? NoteCodeID5 { get; set; }
        /// <summary>
        /// Code note six
        /// </summary>
        public int? NoteCodeID6 { get; set; }
        /// <summary>
        /// Code note seven
        /// </summary>
        public int? NoteCodeID7 { get; set; }
        /// <summary>
        /// Code note eight
        /// </summary>
        public int? NoteCodeID8 { get; set; }
        /// <summary>
        /// Code note nine
        /// </summary>
        public int? NoteCodeID9 { get; set; }
        /// <summary>
        /// Code note ten
        /// </summary>
        public int? NoteCodeID10 { get; set; }
        /// <summary>
        /// Code note eleven
        /// </summary>
        public int? NoteCodeID11 { get; set; }
        /// <summary>
        /// Code note twelve
        /// </summary>
        public int? NoteCodeID12 { get; set; }
        /// <summary>
        /// Code note thirteen
        /// </summary>
        public int? NoteCodeID13 { get; set; }
        /// <summary>
        /// Code note fourteen
        /// </summary>
        public int? NoteCodeID14 { get; set; }
        /// <summary>
        /// Code note fifthteen
        /// </summary>
        public int? NoteCodeID15 { get; set; }
        /// <summary>
        /// Code note sixteen
        /// </summary>
        public int? NoteCodeID16 { get; set; }
        /// <summary>
        /// Code note seventeen
        /// </summary>
        public int? NoteCodeID17 { get; set; }
        /// <summary>
        /// Code note eighteen
        /// </summary>
        public int? NoteCodeID18 { get; set; }
        /// <summary>
        /// Code note nineteen
        /// </summary>
        public int? NoteCodeID19 { get; set; }
        /// <summary>
        /// Code note twenty
        /// </summary>
        public int? NoteCodeID20 { get; set; }
        /// <summary>
        /// Code note twenty one
        /// </summary>
        public int? NoteCodeID21 { get; set; }
        /// <summary>
        /// Code note twenty two
        /// </summary>
        public int? NoteCodeID22 { get; set; }
        /// <summary>
        /// Code note twenty three
        /// </summary>
        public int? NoteCodeID23 { get; set; }
        /// <summary>
        /// Code note twenty four
        /// </summary>
        public int? NoteCodeID24 { get; set; }
        /// <summary>
        /// Code note twenty five
        /// </summary>
        public int? NoteCodeID25 { get; set; }
        /// <summary>
        /// Code note twenty six
        /// </summary>
        public int? NoteCodeID26 { get; set; }
        /// <summary>
        /// Code note twenty seven
        /// </summary>
        public int? NoteCodeID27 { get; set; }
        /// <summary>
        /// Code note twenty eight
        /// </summary>
        public int? NoteCodeID28 { get; set; }
        /// <summary>
        /// Staff name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Group
        /// </summary>
        public string Group { get; set; }
        /// <summary>
        /// Group descriptor
        /// </summary>
        public string GroupDescriptor { get; set; }
        /// <summary>
        /// ID of the staff the record belongs to
        /// </summary>
        public int StaffID { get; set; }
        /// <summary>
        /// Kept apart from Name. Initialize sets both to empty, so neither is ever null after
        /// construction.
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// Date of the first day in the report
        /// </summary>
        public DateTime BeginDate { get; set; }
        /// <summary>
        /// Type of the record
        /// </summary>
        public RecordTypeEnum RecordType { get; set; }
        /// <summary>
        /// ID of the group
        /// </summary>
        public int GroupID { get; set; }
        /// <summary>
        /// Position of the staff
        /// </summary>
        public string Position { get; set; }
        /// <summary>
        /// Row number in group combine object
        /// </summary>
        public byte RowNum { get; set; }
        /// <summary>
        /// Code source field name
        /// </summary>
        public static string CodeSourceField { get { return "CodeSource"; } }
        /// <summary>
        /// Constructor.
        /// </summary>
        public EssRequestRecord()
        {
            // Every per-day source starts as SetDays, every note ID as null and every old code as
            // empty.
            Initialize();
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="codeSource">Code source</param>
        public EssRequestRecord(CodeSource codeSource)
        {
            // All 28 day sources get the given source. Everything else gets the same defaults as
            // the parameterless constructor.
            Initialize(codeSource);
        }
        /// <summary>
        /// group ordering
        /// </summary>
        public int Ordering { get; set; }
        /// <summary>
        /// Get a code source by an index
        /// </summary>
        /// <param name="codeIndex">Code index</param>
        /// <returns>Code source</returns>
        public CodeSource GetCodeSource(int codeIndex)
        {
            // Returned when the index has no matching property, for example 0 or 29 and above,
            // since only CodeSource1 to CodeSource28 exist.
            CodeSource result = CodeSource.SetDays;
            // The lookup is by property name, such as "CodeSource" + 5 giving "CodeSource5".
            // GetType() means properties declared on a derived type are found too. Renaming a
            // CodeSourceN property silently breaks this lookup.
            System.Reflection.PropertyInfo propertyInfo = GetType().GetProperty(CodeSourceField + codeIndex.ToString());
            if (propertyInfo != null && propertyInfo.CanRead)
            {
                // The cast matches the declared type of CodeSource1 to CodeSource28.
                result = (CodeSource)propertyInfo.GetValue(this, null);
            }
            return result;
        }
        /// <summary>
        /// Set code source by an index
        /// </summary>
        /// <param name="codeIndex">Code index</param>
        /// <param name="source">Code source</param>
        /// <returns>Code source</returns>
        public CodeSource SetCodeSource(int codeIndex, CodeSource source)
        {
            // Same name-based lookup as GetCodeSource. For an index outside 1 to 28, nothing is
            // written.
            System.Reflection.PropertyInfo propertyInfo = GetType().GetProperty(CodeSourceField + codeIndex.ToString());
            if (propertyInfo != null && propertyInfo.CanWrite)
            {
                propertyInfo.SetValue(this, source, null);
            }
            // The argument comes back unchanged, whether or not a property was found.
            return source;
        }
        /// <summary>
        /// Set an old code by an index
        /// </summary>
        /// <param name="codeIndex">Code index</param>
        /// <param name="value">Old code</param>
        public void SetOldValue(int codeIndex, string value)
        {
            // OldCode1 to OldCode31 exist, so indexes 1 to 31 are written and any other index is
            // ignored.
            System.Reflection.PropertyInfo propertyInfo = GetType().GetProperty("OldCode" + codeIndex.ToString());
            if (propertyInfo != null && propertyInfo.CanWrite)
            {
                propertyInfo.SetValue(this, value, null);
            }
        }
        /// <summary>
        /// Get an old code by an index
        /// </summary>
        /// <param name="codeIndex">Code index</param>
        /// <returns>Old code</returns>
        public string GetOldCodeValue(int codeIndex)
        {
            // Returned for an index that has no "OldCode" property.
            string result = string.Empty;
            System.Reflection.PropertyInfo propertyInfo = GetType().GetProperty("OldCode" + codeIndex.ToString());
            if (propertyInfo != null && propertyInfo.CanRead)
            {
                result = propertyInfo.GetValue(this, null)?.ToString() ?? string.Empty;
            }
            return result;
        }
        /// <summary>
        /// Get a code by index
        /// </summary>
        /// <param name="codeIndex">Code index</param>
        /// <returns>Code</returns>
        public string GetCodeValue(int codeIndex)
        {
            // Returned for an index that has no "Code" property. The "Code" + index properties are
            // looked up on the runtime type, including its base types.
            string result = string.Empty;
            System.Reflection.PropertyInfo propertyInfo = GetType().GetProperty("Code" + codeIndex.ToString());
            if (propertyInfo != null && propertyInfo.CanRead)
            {
                // The value is turned into text with ToString, whatever type the property has.
                result = propertyInfo.GetValue(this, null)?.ToString() ?? string.Empty;
            }
            return result;
        }

        #region Initialization

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="codeSource">Code source</param>
        public void Initialize(CodeSource codeSource)
        {
            // Each of the 28 day slots starts with the same source. Callers then change single
            // days through SetCodeSource.
            CodeSource1 = codeSource;
            CodeSource2 = codeSource;
            CodeSource3 = codeSource;
            CodeSource4 = codeSource;
            CodeSource5 = codeSource;
            CodeSource6 = codeSource;
            CodeSource7 = codeSource;
            CodeSource8 = codeSource;
            CodeSource9 = codeSource;
            CodeSource10 = codeSource;
            CodeSource11 = codeSource;
            CodeSource12 = codeSource;
            CodeSource13 = codeSource;
            CodeSource14 = codeSource;
            CodeSource15 = codeSource;
            CodeSource16 = codeSource;
            CodeSource17 = codeSource;
            CodeSource18 = codeSource;
            CodeSource19 = codeSource;
            CodeSource20 = codeSource;
            CodeSource21 = codeSource;
            CodeSource22 = codeSource;
            CodeSource23 = codeSource;
            CodeSource24 = codeSource;
            CodeSource25 = codeSource;
            CodeSource26 = codeSource;
            CodeSource27 = codeSource;
            CodeSource28 = codeSource;
            // A null note ID means no note is attached to that day.
            NoteCodeID1 = null;
            NoteCodeID2 = null;
            NoteCodeID3 = null;
            NoteCodeID4 = null;
            NoteCodeID5 = null;
            NoteCodeID6 = null;
            NoteCodeID7 = null;
            NoteCodeID8 = null;
            NoteCodeID9 = null;
            NoteCodeID10 = null;
            NoteCodeID11 = null;
            NoteCodeID12 = null;
            NoteCodeID13 = null;
            NoteCodeID14 = null;
            NoteCodeID15 = null;
            NoteCodeID16 = null;
            NoteCodeID17 = null;
            NoteCodeID18 = null;
            NoteCodeID19 = null;
            NoteCodeID20 = null;
            NoteCodeID21 = null;
            NoteCodeID22 = null;
            NoteCodeID23 = null;
            NoteCodeID24 = null;
            NoteCodeID25 = null;
            NoteCodeID26 = null;
            NoteCodeID27 = null;
            NoteCodeID28 = null;
            // Old codes run to day 31, while sources and note IDs stop at 28. All 31 are cleared
            // here.
            OldCode1 = string.Empty;
            OldCode2 = string.Empty;
            OldCode3 = string.Empty;
            OldCode4 = string.Empty;
            OldCode5 = string.Empty;
            OldCode6 = string.Empty;
            OldCode7 = string.Empty;
            OldCode8 = string.Empty;
            OldCode9 = string.Empty;
            OldCode10 = string.Empty;
            OldCode11 = string.Empty;
            OldCode12 = string.Empty;
            OldCode13 = string.Empty;
            OldCode14 = string.Empty;
            OldCode15 = string.Empty;
            OldCode16 = string.Empty;
            OldCode17 = string.Empty;
            OldCode18 = string.Empty;
            OldCode19 = string.Empty;
            OldCode20 = string.Empty;
            OldCode21 = string.Empty;
            OldCode22 = string.Empty;
            OldCode23 = string.Empty;
            OldCode24 = string.Empty;
            OldCode25 = string.Empty;
            OldCode26 = string.Empty;
            OldCode27 = string.Empty;
            OldCode28 = string.Empty;
            OldCode29 = string.Empty;
            OldCode30 = string.Empty;
            OldCode31 = string.Empty;
            GroupID = 0;
            Group = string.Empty;
            // This record starts as EarlyRequests. An EssRequest starts as CurrentRequests
            // instead.
            RecordType = RecordTypeEnum.EarlyRequests;
            Name = string.Empty;
            StaffID = 0;
            // DateTime.MinValue stands until a caller sets the first day of the report.
            BeginDate = default(DateTime);
            Position = string.Empty;
            // Row numbering starts at 1, not 0.
            RowNum = 1;
            GroupDescriptor = string.Empty;
            StaffName = string.Empty;
        }
        /// <summary>
        /// Initialize
        /// </summary>
        private void Initialize()
        {
            // SetDays is the default source for a record built without one.
            Initialize(CodeSource.SetDays);
        }

        #endregion 
    }
}
