/*
 * Holds a saved report setup: a name, identifiers, an XML parameter block and a list of named
 * string properties, each with a lowercase type name. Reads, typed reads, replacements and
 * removals all work on that list. A property that holds a table XML export can be parsed into a
 * tree of code orderings. In that tree a row whose f_ord is zero starts a top-level path, and rows
 * with a non-zero f_ord attach beneath the most recent one. Nested static classes hold constant
 * strings for several filters, plus small enums for set results, position choices and shift
 * segments.
 */
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.Extentions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using static PelsaVik.Core.CommonTypes.Common.MemorisedSettings;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
	/// <summary>
	/// Only members marked DataMember travel through DataContractSerializer. ProAct8ReportString
	/// has no such mark and is computed from ReportID on every read.
	/// </summary>
	[DataContract]
	[KnownType(typeof(PolyObject))]
	[Serializable]
	public class MemorizedReport : Common.MemorisedSettings
	{
		/// <summary>
		/// Element name searched for anywhere in the ordering XML. The first child node of the
		/// first match is skipped, and the sibling elements after it are read as rows.
		/// </summary>
		private const string cTableXMLRoot = "VFPData";
		/// <summary>
		/// Flag texts kept inside string property values. Compare them as strings, since bool.Parse
		/// does not accept these texts.
		/// </summary>
		[NonSerialized] public const string cTRUE = ".T.";
		[NonSerialized] public const string cFALSE = ".F.";
		[NonSerialized] public const string cNotALL = "2";
		[NonSerialized] public const string cALL = "1";
		[NonSerialized] public const string cEXT = "3";


		public MemorizedReport() { }

		/// <summary>
		/// The validation pattern allows 1 to 100 characters. Because . does not match a newline, a
		/// name containing a line break fails; a failure reports the given resource key as the
		/// message.
		/// </summary>
		[DataMember]
		[Validation(LengthPattern = "^.{1,100}$", LengthPatternNotMatchMessage = "IDS_ReportName_Not_Be_Empty")]
		public string ReportName { get; set; }

		[DataMember]
		public XElement ParametersXML { get; set; }

		/// <summary>
		/// With ReportID set to a member named X this returns "REPORT.X". With
		/// ReportType.NOTSPECIFIED it returns an empty string rather than the bare prefix.
		/// </summary>
		public string ProAct8ReportString
		{
			get
			{
				string prefix = "REPORT.";

				if (ReportID != ReportType.NOTSPECIFIED)
				{
					prefix += ReportID.ToString();
				}
				else
				{
					prefix = string.Empty;
				}

				return prefix;
			}
		}
		[DataMember]
		public int? RightsStringID { get; set; } 

        [DataMember]
        public string StringID { get; set; }
		/// <summary>
		/// Null until SetProperty first adds an entry. GetProperty returns an empty result and
		/// Remove returns 0 while it is null.
		/// </summary>
		[DataMember]
		public List<ReportProperty> ReportProperties { get; set; }

		/// <summary>
		/// One named setting. The constructor starts all three strings empty, so the PropertyType
		/// getter has a value to lowercase on a newly built instance.
		/// </summary>
		[Serializable]
		[DataContract]
		public class ReportProperty
		{
			public ReportProperty()
			{
				Property = string.Empty;
				Value = string.Empty;
				PropertyType = string.Empty;
			}

			/// <summary>
			/// SetProperty and GetProperty match this name exactly and case-sensitively, but Remove
			/// ignores case.
			/// </summary>
			[DataMember]
			public string Property { get; set; }
			[DataMember]
			public string Value { get; set; }
			private string _propertyType;
			[DataMember]
			public string PropertyType
			{
				get
				{
					return _propertyType.ToLower();
				}
				// Assigning null is ignored and keeps the previous type. Any other value is stored
				// lowercased, so "Int32" becomes "int32", which GetProperty later resolves through
				// a case-insensitive type lookup.
				set
				{
					if (value != null)
					{
						_propertyType = value.ToLower();
					}
				}
			}
		}
		/// <summary>
		/// Returns null for an empty name. Otherwise it parses the named property's text, which is
		/// empty when the property is missing, so that case also yields null.
		/// </summary>
		public List<UserDefineOrdering> GetCodeOrdering(string propertyName, bool onlySelected = false)
		{
			return !string.IsNullOrEmpty(propertyName) ? GetCodeOrderingFromXMLString(GetProperty(propertyName), onlySelected) : null;
		}

		/// <summary>
		/// Returns the top-level paths, each carrying its child entries in SelectedObjects. It
		/// returns null when the input is empty, when no rows follow the skipped first node, or
		/// when any step throws, because the catch discards a partly built list. If onlySelected
		/// filters out every row, the result is an empty list rather than null.
		/// </summary>
		public static List<UserDefineOrdering> GetCodeOrderingFromXMLString(string orderingXML, bool onlySelected)
		{
			List<UserDefineOrdering> codes = null;
			if (!string.IsNullOrEmpty(orderingXML))
			{
				try
				{
					using (System.IO.StringReader reader = new System.IO.StringReader(orderingXML))
					{
						// First() throws when no VFPData element exists or it has no child nodes.
						// The cast yields null if that first node is text, and ElementsAfterSelf
						// then throws. Both cases end in the catch.
						List<XElement> ordersPaths = ((XDocument.Load(reader).Descendants(cTableXMLRoot).Nodes().First()) as XElement).ElementsAfterSelf().ToList();

						if (!ordersPaths.IsNullOrEmpty())
						{
							// Both variables carry across iterations. A row without f_ord keeps
							// the previous row's number, and every child row attaches to the most
							// recently created top-level path.
							int? lastPathID = null;
							UserDefineOrdering lastPath = null;
							codes = new List<UserDefineOrdering>(ordersPaths.Count);
							IEnumerable<XElement> pathDetails = null;
							foreach (XElement ordersPath in ordersPaths)
							{
								pathDetails = ordersPath.Descendants();
								// The check runs only when onlySelected is set and the row has an
								// is_sel element, so a row without is_sel is always kept. Text
								// that bool.TryParse does not read as true, including unparseable
								// text that leaves isParsed false, skips the row.
								XElement isSelected = pathDetails.FirstOrDefault(n => n.Name.LocalName.Equals("is_sel", StringComparison.OrdinalIgnoreCase));
								bool isParsed;
								if (onlySelected && isSelected.IsNotNull())
								{
									bool.TryParse(isSelected.Value, out isParsed);
									if (!isParsed)
									{
										continue;
									}
								}
								// SingleOrDefault throws on two f_ord elements in one row, and
								// int.Parse throws on non-integer text. Either failure ends the
								// whole parse with a null result.
								XElement filterOrder = pathDetails.SingleOrDefault(n => n.Name.LocalName.Equals("f_ord", StringComparison.OrdinalIgnoreCase));
								if (filterOrder.IsNotNull())
								{
									lastPathID = int.Parse(filterOrder.Value);
								}

								// Zero means no parent. Rows with f_ord 0, 3, 3, 0 give top-level
								// A, then two children of A with ParentID 3, then top-level B.
								if (lastPathID == 0)
								{
									lastPathID = null;
								}
								//Path
								if (lastPathID == null)
								{
									lastPath = CreateCodeOrdering(pathDetails, lastPathID);
									codes.Add(lastPath);
								}
								else
								{
									// This needs an earlier top-level path whose SelectedObjects
									// list exists. If the first kept row has a non-zero f_ord, or
									// the latest top-level row had f_tbl and so a null list, the
									// call throws and the method returns null.
									lastPath.SelectedObjects.Add(CreateCodeOrdering(pathDetails, lastPathID));
								}
							}
						}
					}
				}
				catch { codes = null; }
			}
			return codes;
		}

		/// <summary>
		/// Builds one entry from a row's descendant elements, matched by local name ignoring case.
		/// p_ord and norder are required, since Single throws when either is missing or repeated.
		/// f_tbl, f_grp and the descriptor are optional. A row with f_tbl gets ObjectID and a null
		/// SelectedObjects, so it cannot take children. A row without f_tbl gets an empty list.
		/// </summary>
		private static UserDefineOrdering CreateCodeOrdering(IEnumerable<XElement> nodes, int? parentID)
		{
			//Path
			XElement filterTable = nodes.SingleOrDefault(n => n.Name.LocalName.Equals("f_tbl", StringComparison.OrdinalIgnoreCase));
			// f_grp becomes LinkedID by parsing it as an invariant-culture float and truncating
			// it, so "12.0" gives 12 and "3.9" gives 3.
			XElement filterGroup = nodes.SingleOrDefault(n => n.Name.LocalName.Equals("f_grp", StringComparison.OrdinalIgnoreCase));
			XElement filterDesc = nodes.SingleOrDefault(n => n.Name.LocalName.Equals("par_descr", StringComparison.OrdinalIgnoreCase));
			// Uses par_descr unless it is missing or an empty element, then falls back to subset.
			// When neither exists, Descriptor becomes an empty string.
			if (!filterDesc.IsNotNull() || filterDesc.IsEmpty)
			{
				filterDesc = nodes.SingleOrDefault(n => n.Name.LocalName.Equals("subset", StringComparison.OrdinalIgnoreCase));
			}

			//Code order
			UserDefineOrdering path = new UserDefineOrdering()
			{
				ID = int.Parse(nodes.Single(n => n.Name.LocalName.Equals("p_ord", StringComparison.OrdinalIgnoreCase)).Value),
				ObjectID = filterTable == null ? (int?)null : int.Parse(filterTable.Value),
				Ordering = int.Parse(nodes.Single(n => n.Name.LocalName.Equals("norder", StringComparison.OrdinalIgnoreCase)).Value),
				OrderType = UserDefineOrdering.OrderingType.GroupSCodes,
				ParentID = parentID,
				LinkedID = filterGroup == null ? (int?)null : (int)float.Parse(filterGroup.Value, System.Globalization.CultureInfo.InvariantCulture),
				Descriptor = filterDesc.IsNotNull() ? filterDesc.Value : string.Empty,
				SelectedObjects = filterTable != null ? null : new List<UserDefineOrdering>()
			};

			return path;
        }

        ///<summary>
        ///Returns value of the key in report properties
        ///</summary>
        public string GetProperty(string key)
        {
            // Discards the resolved type. The text rules match the two-argument overload,
            // including the exception for an empty key.
            return GetProperty(key, out _);
        }

        ///<summary>
        /// Returns value of the key in report properties, corresponding to it's type
        ///</summary>
        public object GetPropertyValue(string propertyName)
        {
            // Example: a property with PropertyType "int32" and Value "42" resolves to
            // System.Int32 and returns a boxed 42. A missing property or an empty value returns
            // null before any conversion.
            var val = GetProperty(propertyName, out var type);
            if (string.IsNullOrEmpty(val))
                return null;
            try
            {
                // Any conversion failure returns null. An unresolved type name leaves type null,
                // which makes ChangeType throw. An "object" type returns the string unchanged.
                return Convert.ChangeType(val, type);
            }
            catch
            {
                return null;
            }
        }
        ///<summary>
        ///Returns value of the key in report properties and its type
        ///</summary>
        public string GetProperty(string key, out Type type)
		{
			// A missing key leaves the result empty and type null. Duplicate names make
			// SingleOrDefault throw, and the empty catch turns that into the same empty result.
			string result = string.Empty;
			type = null;

			if (!string.IsNullOrEmpty(key))
			{
				if (ReportProperties != null)
				{
					try
					{
						var prop = ReportProperties.Where(p => p.Property == key).SingleOrDefault();
						if (prop != null)
						{
							result = prop.Value;
							if (!string.IsNullOrEmpty(prop.PropertyType))
							{
								// The stored lowercase name is prefixed with "System." and
								// resolved ignoring case. Only System types that Type.GetType
								// finds without an assembly name resolve; anything else leaves
								// type null without throwing.
								type = Type.GetType(string.Format("System.{0}", prop.PropertyType), throwOnError: false, ignoreCase: true);
							}
							else
							{
								// A property with no type name is typed as object.
								type = Type.GetType("System.Object");
							}
						}
					}
					catch { }
				}
				// The text passes through ClearNullParamStrings on every non-throwing path,
				// including when no property matched.
				return result.ClearNullParamStrings();
			}
			else
			{
				// An empty key throws the same exception as a null one.
				throw new ArgumentNullException("key");
			}
		}

		///<summary>
		///Deletes filter property based on its name
		///</summary>
		///<param name="propertyName"></param>
		public int Remove(string propertyName)
		{
			// Ignores case, removes every match and returns how many were removed. An empty name
			// or a null list returns 0.
			return string.IsNullOrEmpty(propertyName) ? 0 : ReportProperties?.RemoveAll(p => p.Property.Equals(propertyName, StringComparison.OrdinalIgnoreCase)) ?? 0;
		}

		///<summary>
		///Adds new filter property, or replaces the value and type of an already existing one with the same name
		///</summary>
		///<param name="property"></param>
		///<returns>returns SetPropertyResult based on completed action (replace/add)</returns>
		public SetPropertyResult SetProperty(ReportProperty property)
		{
			// On a match the stored entry stays in place and takes the new Value and PropertyType;
			// a null PropertyType keeps the old type. With no match, the passed instance itself is
			// added to the list. Only Added or Replaced are ever returned.
			SetPropertyResult result;

			if (ReportProperties != null)
			{
				// Two stored entries with this exact name make SingleOrDefault throw, and nothing
				// here catches it.
				var prop = ReportProperties.Where(p => p.Property == property.Property).SingleOrDefault();
				if (prop != null)
				{
					prop.Value = property.Value;
					prop.PropertyType = property.PropertyType;
					result = SetPropertyResult.Replaced;
				}
				else
				{
					if (ReportProperties == null)
					{
						ReportProperties = new List<ReportProperty>(1);
					}

					ReportProperties.Add(property);
					result = SetPropertyResult.Added;
				}
			}
			else
			{
				ReportProperties = new List<ReportProperty>(1);
				ReportProperties.Add(property);
				result = SetPropertyResult.Added;
			}

			return result;
		}

		/// <summary>
		/// Constant strings for one filter's properties. cRPTNAME and cRPTPK carry the same text in
		/// several of these classes.
		/// </summary>
		public static class RosterCodeBankingFilterProperties
		{
			public const string cNewFilter = "<New Filter>";
			[NonSerialized] public const string cRPTNAME = "RPTNAME";
			[NonSerialized] public const string cRPTPK = "RPTPK";
			[NonSerialized] public const string cMODIFIED = "MODIFIED";

			//List of units and staff
			[NonSerialized] public const string cSCB_LIST = "SCB_LIST";
			[NonSerialized] public const string cMISSING = "MISSING";
			[NonSerialized] public const string cSTF_LIST = "STF_LIST";
			[NonSerialized] public const string cFTE_FILTER = "FTE_FILTER";
			[NonSerialized] public const string cFTE_MIN = "FTE_MIN";
			[NonSerialized] public const string cUNT_LIST = "UNT_LIST";
			[NonSerialized] public const string cFTE_MAX = "FTE_MAX";
			//Duty/Codes filter
			[NonSerialized] public const string cFROM_FILTER = "FROM_FILTER";
			[NonSerialized] public const string cSTF_OPTIONS = "STF_OPTIONS";
			[NonSerialized] public const string cFROM_OPTIONS = "FROM_OPTIONS";
			[NonSerialized] public const string cUNT_OPTIONS = "UNT_OPTIONS";
			[NonSerialized] public const string cFROM_BEGIN = "FROM_BEGIN";
			[NonSerialized] public const string cFROM_END = "FROM_END";
			[NonSerialized] public const string cTO_FILTER = "TO_FILTER";
			[NonSerialized] public const string cTO_OPTIONS = "TO_OPTIONS";
			[NonSerialized] public const string cTO_BEGIN = "TO_BEGIN";
			[NonSerialized] public const string cTO_END = "TO_END";
			[NonSerialized] public const string cCONDITION = "CONDITION";
		}

		/// <summary>
		/// SetProperty returns only Added or Replaced. None is the zero default.
		/// </summary>
		[Serializable]
		public enum SetPropertyResult
		{
			None = 0,
			Added = 1,
			Replaced = 2
		}

		/// <summary>
		/// Constant strings for the sign-off request filter. Several texts, such as ALLSTAFF and
		/// STAFFLIST, also appear in other classes.
		/// </summary>
		public static class SignOffRequestFilterProperties
		{
			public const string cNewFilter = "<New Filter>";
			[NonSerialized] public const string cALLREQUESTS = "ALLREQUESTS";
			[NonSerialized] public const string cLPENDING = "LPENDING";
			[NonSerialized] public const string cLONHOLD = "LONHOLD";
			[NonSerialized] public const string cLACCEPTED = "LACCEPTED";
			[NonSerialized] public const string cLREJECTED = "LREJECTED";
			[NonSerialized] public const string cLREPLACE = "LREPLACE";
			[NonSerialized] public const string cLSUBMIT = "LSUBMIT";
			[NonSerialized] public const string cDSUBDATE = "DSUBDATE";

			[NonSerialized] public const string cALLNOTES = "ALLNOTES";
			//Notes list of catalogue's values
			[NonSerialized] public const string cNOTESLIST = "NOTESLIST";
			//All Codes checkbox flag
			[NonSerialized] public const string cALLCODES = "ALLCODES";
			//Codes list catalogue's values
			[NonSerialized] public const string cCODESLIST = "CODESLIST";
			//All Units checkbox flag
			[NonSerialized] public const string cALLUNITS = "ALLUNITS";
			//Units list catalogue's values
			[NonSerialized] public const string cUNITSLIST = "UNITSLIST";
			//All Groups checkbox flag
			[NonSerialized] public const string cALLGROUPS = "ALLGROUPS";
			//Groups list catalogue's values
			[NonSerialized] public const string cGROUPSLIST = "GROUPSLIST";
			//All Positions checkbox flag
			[NonSerialized] public const string cALLPOSITIONS = "ALLPOSITIONS";
			//Positions list catalogue's values
			[NonSerialized] public const string cPOSITIONSLIST = "POSITIONSLIST";
			//Staff positions
			[NonSerialized] public const string cPCSSLIST = "PCSSLIST";
			//All Staff checkbox flag
			[NonSerialized] public const string cALLSTAFF = "ALLSTAFF";
			//Staff list catalogue's values
			[NonSerialized] public const string cSTAFFLIST = "STAFFLIST";

			[NonSerialized] public const string cRPTPK = "RPTPK";
			[NonSerialized] public const string cRPTNAME = "RPTNAME";
			[NonSerialized] public const string cRELOADRAWDATA = "RELOADRAWDATA";
			[NonSerialized] public const string cLMODIFIED = "LMODIFIED";

			//Codes filter
			[NonSerialized] public const string cPCSCODE = "PCSCODE";
			[NonSerialized] public const string cBEFOREAFTER = "BEFOREAFTER";

			//All Skills checkbox flag
			[NonSerialized] public const string cALLSKILLS = "ALLSKILLS";
			//Skills list catalogue's values
			[NonSerialized] public const string cSKILLSLIST = "SKILLSLIST";
		}

		/// <summary>
		/// Most constants hold their own name without the leading c. cHIREDTOUNIT and cWORKEDINUNIT
		/// instead hold "1" and "2", and cINCLVERIFIED holds "INCLUDEVERIFIED".
		/// </summary>
		public static class SignOffTimesheetsFilterProperties
		{
			public const string cNewFilter = "<New Filter>";
			[NonSerialized] public const string cRPTNAME = "RPTNAME";
			[NonSerialized] public const string cRPTPK = "RPTPK";
			[NonSerialized] public const string cSORTBY = "SORTBY";
			[NonSerialized] public const string cSHOWROWS = "SHOWROWS";
			[NonSerialized] public const string cINCLUDENN = "INCLUDENN";
			[NonSerialized] public const string cINCLUDEBLANKDAYS = "INCLUDEBLANKDAYS";
			//List of units and staff
			//Staff list catalog's values
			[NonSerialized] public const string cSTAFFLIST = "STAFFLIST";
			//Pays groups checkbox flag
			[NonSerialized] public const string cGROUPS = "GROUPS";
			//Pays groups list catalogue's values
			[NonSerialized] public const string cGRPLST = "GRPLST";
			//Units list flag (used while choosing paygroups for different units)
			[NonSerialized] public const string cUNITS = "UNITS";
			//Flag shows which mode is currently chosen : All staff hired to unit or All staff who worked in unit for period (if this tag could be parsed as int : 0 mean first, 1 second)
			[NonSerialized] public const string cSELECTHIREDWORKED = "SELECTHIREDWORKED";

			//All Groups checkbox flag
			[NonSerialized] public const string cALLGRP = "ALLGRP";
			//All Staff checkbox flag
			[NonSerialized] public const string cALLSTAFF = "ALLSTAFF";
			//All Paygroups checkbox flag
			[NonSerialized] public const string cALLPAYGROUPS = "ALLPAYGROUPS";
			//All units checkbox flag
			[NonSerialized] public const string cALLUNITS = "ALLUNITS";
			//Hire to unit mode flag
			[NonSerialized] public const string cHIREDTOUNIT = "1";
			//Worked in unit mode flag
			[NonSerialized] public const string cWORKEDINUNIT = "2";

			//Check codes tag
			[NonSerialized] public const string cCONFIRMEDITED = "CONFIRMEDITED";
			[NonSerialized] public const string cCONFIRMPENDING = "CONFIRMPENDING";
			[NonSerialized] public const string cCONFIRMDISAGREED = "CONFIRMDISAGREED";
			[NonSerialized] public const string cCONFIRMAGREED = "CONFIRMAGREED";
			[NonSerialized] public const string cINCLUDEHOLD = "INCLUDEHOLD";
			[NonSerialized] public const string cINCLUDEUNAPPROVED = "INCLUDEUNAPPROVED";
			public const string cINCLVERIFIED = "INCLUDEVERIFIED";
			[NonSerialized] public const string cINCLUDEAPPROVED = "INCLUDEAPPROVED";
			//Date
			//Report's periods from
			[NonSerialized] public const string cFROM = "FROM";
			//Report's periods to
			[NonSerialized] public const string cTO = "TO";
			[NonSerialized] public const string cPAYCYCLE = "PAYCYCLE";
			[NonSerialized] public const string cPAY_CD = "PAY_CD";
			//Continues inouts
			[NonSerialized] public const string cINOUT_MISSING = "INOUT_MISSING";
			[NonSerialized] public const string cSTART_CHECK = "START_CHECK";
			[NonSerialized] public const string cSTART_DIFF = "START_DIFF";
			[NonSerialized] public const string cEND_CHECK = "END_CHECK";
			[NonSerialized] public const string cEND_DIFF = "END_DIFF";
			//Positions filter
			public enum PositionsChoose
			{
				/// <summary>
				/// Values start at 1, so default(PositionsChoose), which is 0, matches no named
				/// member.
				/// </summary>
				AllPositions = 1,
				SelectedPositions = 2,
				AdjustedPositionsOnly = 3
			}
			//All Positions checkbox flag
			[NonSerialized] public const string cALLPOSITIONS = "ALLPOSITIONS";
			//Positions list catalogue's values
			[NonSerialized] public const string cPOSITIONSLIST = "POSITIONSLIST";
			//Codes Filter
			[NonSerialized] public const string cALLSCODES = "ALLSCODES";
			[NonSerialized] public const string cSCODESLIST = "SCODESLIST";
			[NonSerialized] public const string cFILTER_RT = "FILTER_RT";
			[NonSerialized] public const string cHIGHLIGHT = "HIGHLIGHT";
			//Show overdue messages during conditions
			[NonSerialized] public const string cHours = "HOURS";
			[NonSerialized] public const string cWEEKS = "WEEKS";
			[NonSerialized] public const string cCOLOR = "COLOR";
		}

		/// <summary>
		/// The same date, unit and code keys read by this class's property values; cNewOption is
		/// the name text given for a new, empty option.
		/// </summary>
		public static class StaffingGapsProperties
		{
			//New empty Filter option name
			public const string cNewOption = "<New Gaps>";
			[NonSerialized] public const string cRPTPK = "RPTPK";
			//Name of specified report
			[NonSerialized] public const string cRPTNAME = "RPTNAME";
			//UNITLIST – comma separated list of units codes od UntPK - unit list tag
			[NonSerialized] public const string cUNITLIST = "UNITLIST";
			//CONSSET - concatenation of all consecutive codes: PCSPK, ..., PCSPK - concecutive codes list
			[NonSerialized] public const string cCONSSET = "CONSSET";
			//POSSUBSETSLIST – a concatenation of top position subset PKs and all subsets descendant to it for each top-level subset specified: TOPPKIDDESCENDANTSPK,…,TOPPKIDDESCENDANTSPK – tag contains positions
			[NonSerialized] public const string cPOSSUBSETSLIST = "POSSUBSETSLIST";
			//Interval tag begiing
			[NonSerialized] public const string cDATEFROM = "DATEFROM";
			//Interval ending
			[NonSerialized] public const string cDATETO = "DATETO";
			[NonSerialized] public const string cSHOWTYPE = "SHOWTYPE";
			[NonSerialized] public const string cPRINTSHOWTYPE = "cPRINTSHOWTYPE";
			[NonSerialized] public const string cSHOWSTAFFINGTYPE = "SHOWSTAFFINGTYPE";
			[NonSerialized] public const string cUSEDRAFT = "USEDRAFT";
			[NonSerialized] public const string cNSHIFTS = "NSHIFTS";
			[NonSerialized] public const string cSELECTED_DATEFROM = "SELECTED_DATEFROM";
			[NonSerialized] public const string cSELECTED_DATETO = "SELECTED_DATETO";
			[NonSerialized] public const string cSG_CONSCODES = "SG_CONSCODES";

			/// <summary>
			/// Each member is a distinct bit, so segments combine with |: S1 | S3 is 0b_1010, which
			/// is 10. All is its own bit, 1, and not the union of S1 to S6, which is 126.
			/// </summary>
			[Flags]
			public enum ShiftSegments
			{
				All = 0b_0000_0001,
				S1 = 0b_0000_0010,
				S2 = 0b_0000_0100,
				S3 = 0b_0000_1000,
				S4 = 0b_0001_0000,
				S5 = 0b_0010_0000,
				S6 = 0b_0100_0000
			}
		}

		public static class StaffingViewOptionsProperties
		{
			//New empty view option name
			public const string cNewOption = "<New Option>";
		}
	}
}
