/*
 * Holds one configurable parameter record: an optional user id, a ParametersEnum id, and an XML
 * tree in ParameterXMLData that every reader and writer works on. Readers find an "array" element
 * by its name attribute (case-insensitive), then rows and "int"/"string" elements, and pass each
 * "value" attribute through GetElementValue and a caller-supplied converter. Writers either
 * rebuild the whole tree from a list (CreateParameterXMLData with CreateXElement and
 * CreateArrayitemXElement) or add or update one named element (SetParameterToXML). Values are
 * stored as text: booleans as the .T./.F. tokens, nulls as the .NULL. marker and DateTime as
 * cDateTimeMask text. Readers return null or default(T) while ParameterXMLData is null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
    /// <summaryismakes>
    /// Contains system parameters for customizing PolySystem on the level if conpony
    /// </summaryismakes>
    [Serializable, DataContract, KnownType(typeof(PolyObject))]
    public class SystemParameter : PolyObject
    {
        /// <summary>
        /// Written by CreateXElement and CreateArrayitemXElement for null items.
        /// GetParameterFromStringXML maps it to defaultValue with a case-sensitive compare; the
        /// other readers pass it to the converter unchanged.
        /// </summary>
        [NonSerialized]
        private const string cNULL = ".NULL.";
        /// <summary>
        /// Element names shared by the writers and the LINQ queries; a query matches only these
        /// exact lower-case names.
        /// </summary>
        [NonSerialized]
        private const string cNodeArray = "array";
        [NonSerialized]
        private const string cNodeDecimal = "decimal";
        [NonSerialized]
        private const string cNodeRow = "row";

        [NonSerialized]
        private const string cNodeBool = "bool";
        [NonSerialized]
        private const string cNodeInt = "int";
        [NonSerialized]
        private const string cNodeString = "string";

        /// <summary>
        /// Every value is held in the value attribute, and every top-level element and array gets a
        /// name attribute; the queries call .Value on Attribute(cAttrName), so an array element
        /// without a name attribute makes them throw NullReferenceException.
        /// </summary>
        [NonSerialized]
        private const string cAttrName = "name";
        [NonSerialized]
        private const string cAttrValue = "value";

        /// <summary>
        /// Boolean tokens written by the Create methods; GetElementValue turns them into
        /// bool.TrueString or bool.FalseString, but only when T is bool.
        /// </summary>
        [NonSerialized]
        private const string cTRUE = ".T.";
        [NonSerialized]
        private const string cFALSE = ".F.";

        [NonSerialized]
        public const int cDefaultScanRepliesFrequency = 5;

        /// <summaryismakes>
        /// This default structure. There is always possible to read just array of simple data (without type). 
        /// Some parameters are placed: 
        /// 1) on the first level of element. don't have any values
        /// 2) 2 or more arrays
        /// 3) last array contain arbitarary data and isn't in any array
        /// 
        /// Array of parameters naming:
        /// VAR0, VAR1, VAR2, VAR3, VAR4....
        /// 
        /// <systemParams>
        ///   <array name="Parameters">// anyArrayName
        ///      <row name="VAR0">    // VAR0-VAR200  
        ///         <int value="1"/>
        ///      </row>
        ///      <row name="Test1">   // not VAR0
        ///         <int value="0"/>
        ///      </row>
        ///      <row name="Test2">   // not VAR0
        ///         <string value="Email"/>
        ///      </row>
        ///   </array>
        ///   ......... other arrays
        ///   <array name="Parameters">
        /// <array name="VAR1">
        ///   <row name="ID">
        ///      <array name="VAR0">
        ///         <row name="VAR0">    // VAR0-VAR200  
        ///            <string value="Boss Portal"/>
        ///         </row>
        ///         <row name="VAR1">    // VAR0-VAR200  // 
        ///            <string value="Email"/>
        ///         </row>
        ///         <row name="VAR2">    // VAR0-VAR200  
        ///            <string value="Boss"/>
        ///         </row>
        ///      </array>
        ///      <array name="VAR1">     // any array name
        ///         <row name="VAR0">    // VAR0-VAR200  
        ///            <string value="1"/>
        ///         </row>
        ///      </array>
        ///      <int value="0"/>
        ///   </row >
        ///   </array >
        ///   <int value="12345"/>
        /// </systemParams>
        ///
        /// <systemParams>
        ///   <array name="VAR1">
        ///      <row name="VAR0">
        ///         <int value="1"/>
        ///      </row>
        ///      <row name="VAR1">
        ///         <int value="0"/>
        ///      </row>
        ///      <row name="VAR2">
        ///         <string value="Email"/>
        ///      </row>
        ///      <int value="2016"/>
        ///   </array>
        /// </systemParams>
        /// 
        [NonSerialized]
        public const string cVar = "VAR{0}";             
        /// <summary>
        /// These match what string.Format(cVar, n) produces; CreateParameterXMLData emits only VAR0
        /// through VAR17.
        /// </summary>
        [NonSerialized]
        public const string cVar0 = "VAR0";
        [NonSerialized]
        public const string cVar1 = "VAR1";
        [NonSerialized]
        public const string cVar2 = "VAR2";
        [NonSerialized]
        public const string cVar3 = "VAR3";
        [NonSerialized]
        public const string cVar4 = "VAR4";
        [NonSerialized]
        public const string cVar5 = "VAR5";
        [NonSerialized]
        public const string cVar6 = "VAR6";
        [NonSerialized]
        public const string cVar7 = "VAR7";
        [NonSerialized]
        public const string cVar8 = "VAR8";
        [NonSerialized]
        public const string cVar9 = "VAR9";
        [NonSerialized]
        public const string cVar10 = "VAR10";
        [NonSerialized]
        public const string cVar11 = "VAR11";
        [NonSerialized]
        public const string cVar12 = "VAR12";
        [NonSerialized]
        public const string cVar13 = "VAR13";
        [NonSerialized]
        public const string cVar14 = "VAR14";
        [NonSerialized]
        public const string cVar15 = "VAR15";
        [NonSerialized]
        public const string cVar16 = "VAR16";
        [NonSerialized]
        public const string cVar17 = "VAR17";
        [NonSerialized]
        public const string cVar18 = "VAR18";
        [NonSerialized]
        public const string cNewLine = "{ENTER}";

        /// <summary>
        /// Root element name used whenever the tree is created from scratch, in SetParameterToXML
        /// and CreateParameterXMLData.
        /// </summary>
        [NonSerialized]
        private const string cSystemParamsNodeName = "systemParams";
        /// <summary>
        /// Format used by CreateXElement for top-level DateTime items, which are stored as string
        /// elements; the mask has no fractional seconds and no time zone.
        /// </summary>
        [NonSerialized]
        public const string cDateTimeMask = "yyyy-MM-ddTHH:mm:ss"; // could be in .ini file

        /// <summary>
        /// Resets the three properties through Initialize, so a new instance reads as empty until
        /// XML is assigned or built.
        /// </summary>
        public SystemParameter()
        {
            Initialize();
        }

        /// <summary>
        /// PID_NONE is the zero member, so this matches the enum's default value.
        /// </summary>
        private void Initialize()
        {
            UserID = null;
            ParameterID = ParametersEnum.PID_NONE;
            ParameterXMLData = null;
        }

        #region Properties
        /// <summary>
        /// Nullable, so null means no user; nothing in this class reads it.
        /// </summary>
        [DataMember]
        public int? UserID { get; set; }

        /// <summary>
        /// Selects which parameter the record holds; none of the XML methods here look at it.
        /// </summary>
        [DataMember]
        public ParametersEnum ParameterID { get; set; }

        /// <summary>
        /// Root of the parameter tree; SetParameterToXML creates it when null, and
        /// CreateParameterXMLData replaces it entirely.
        /// </summary>
        [DataMember]
        public XElement ParameterXMLData { get; set; }

        #endregion

        #region Logic

        /// <summary>
        /// Expects a row holding &lt;int value=objectID/&gt;, then &lt;string value=valueName/&gt;
        /// as the next sibling, then the value element as the sibling after that. Example: &lt;int
        /// value="7"/&gt;&lt;string value="Email"/&gt;&lt;bool value=".T."/&gt; with objectID 7,
        /// "Email" and T bool gives "True" from GetElementValue, then the converter's result. A
        /// missing XML tree, a null delegate or no match all give default(T); defaultValue is used
        /// only for the .NULL. marker.
        /// </summary>
        public T GetParameterFromStringXML<T>(string arrayName, int objectID, string valueName, Converter<string, T> convertDelegate, T defaultValue)
        {
            var ret = default(T);
            // Both the tree and the converter are required; without either the method returns
            // default(T) and does not throw.
            if (ParameterXMLData != null && convertDelegate != null)
            {
                // check exist of Params String[] by Row name = ObjectID
                var arrayPARAMs = ParameterXMLData.Descendants(cNodeArray).
                                    Where(s => string.Compare(s.Attribute(cAttrName).Value, arrayName, StringComparison.InvariantCultureIgnoreCase) == 0).
                                    Descendants(cNodeRow).Descendants(cNodeInt).Where(row => string.Compare(row.Attribute(cAttrValue).Value, objectID.ToString(), StringComparison.InvariantCultureIgnoreCase) == 0);
                // Cheap existence test for the objectID; the second query repeats the same filter
                // and adds the sibling checks.
                if (arrayPARAMs.Any())
                {
                    // NextNode must be an element, so a comment or text between the int and the
                    // string breaks the pairing; SingleOrDefault throws InvalidOperationException
                    // if the same objectID and valueName pair occurs more than once anywhere under
                    // arrays with this name.
                    XElement parameterElement = ParameterXMLData.Descendants(cNodeArray).
                                    Where(s => string.Compare(s.Attribute(cAttrName).Value, arrayName, StringComparison.InvariantCultureIgnoreCase) == 0).
                                    Descendants(cNodeRow).Descendants(cNodeInt).Where(row => string.Compare(row.Attribute(cAttrValue).Value, objectID.ToString(), StringComparison.InvariantCultureIgnoreCase) == 0 && row.NextNode != null && row.NextNode.NodeType == XmlNodeType.Element).
                                    Select(row => (XElement)row.NextNode).
                                    Where(s => s.Name == cNodeString && string.Compare(s.Attribute(cAttrValue).Value, valueName, StringComparison.InvariantCultureIgnoreCase) == 0).
                                    SingleOrDefault();
                    //<string value=".NULL."/> <string value="TRUE"/>
                    if (parameterElement != null)
                    {
                        // first XElement is XMLElement, second is NodeValue
                        parameterElement = parameterElement.NextNode as XElement;
                    }
                    // The value element must carry a value attribute; an element with other
                    // attributes but no value attribute makes .Value throw.
                    if (parameterElement != null && parameterElement.Attributes().Any())
                    {
                        // Ordinal, case-sensitive compare, so only the exact .NULL. marker counts
                        // as null.
                        if (string.Compare(parameterElement.Attribute(cAttrValue).Value, cNULL) == 0)
                        {
                            ret = defaultValue == null ? default(T) : defaultValue;
                        }
                        else
                        {
                            // The converter receives the trimmed text, with booleans already
                            // normalised when T is bool.
                            ret = convertDelegate(GetElementValue<T>(parameterElement));
                        }
                    }
                }
            }

            return ret;
        }

        /// <summaryismakes>
        /// Returns dictionary by parameter node name with internal name typesimmiditly before VAR1-XXX
        /// </summaryismakes> 
        public Dictionary<string, string> GetParametersFromStringXML(string arrayName, int objectID)
        {
            // Same int-then-string layout as GetParameterFromStringXML, but it collects every name
            // string that follows a matching int. Example: <int value="7"/><string
            // value="Email"/><string value="a@b"/> gives {"Email": "a@b"}. Returns null when the
            // tree is missing or objectID is absent, and an empty dictionary when the int exists
            // but no string follows it.
            Dictionary<string, string> ret = null;
            if (ParameterXMLData != null)
            {
                // check exist of Params String[] by Row name = ObjectID
                var arrayPARAMs = ParameterXMLData.Descendants(cNodeArray).
                                    Where(s => string.Compare(s.Attribute(cAttrName).Value, arrayName, StringComparison.InvariantCultureIgnoreCase) == 0).
                                    Descendants(cNodeRow).Descendants(cNodeInt).Where(row => string.Compare(row.Attribute(cAttrValue).Value, objectID.ToString(), StringComparison.InvariantCultureIgnoreCase) == 0);
                if (arrayPARAMs.Any())
                {
                    // ToDictionary uses ordinal keys and throws ArgumentException on a repeated
                    // name. Each name string must be followed by a node that GetElementValue can
                    // cast to XElement with a value attribute; otherwise the cast or Single
                    // throws.
                    ret = ParameterXMLData.Descendants(cNodeArray).
                                    Where(s => string.Compare(s.Attribute(cAttrName).Value, arrayName, StringComparison.InvariantCultureIgnoreCase) == 0).
                                    Descendants(cNodeRow).Descendants(cNodeInt).Where(row => string.Compare(row.Attribute(cAttrValue).Value, objectID.ToString(), StringComparison.InvariantCultureIgnoreCase) == 0 && row.NextNode != null && row.NextNode.NodeType == XmlNodeType.Element).
                                    Select(row => (XElement)row.NextNode).
                                    Where(s => s.Name == cNodeString).
                                    ToDictionary(k => k.Attribute(cAttrValue).Value, v => GetElementValue<string>(v.NextNode));
                    
                }

            }
            return ret;
        }

        /// <summary>
        /// Finds the value element in the same way as GetParameterFromStringXML, then splits its
        /// value attribute on the one-character DefaultIDSequenceSeparator and converts each piece.
        /// With separator S, "1S2S3" gives three converted items. Returns null when nothing matches
        /// or the value attribute is empty.
        /// </summary>
        public List<T> GetParametersFromStringXML<T>(string arrayName, int objectID, string valueName, Converter<string, T> convertDelegate)
        {
            List<T> ret = null;
            if (ParameterXMLData != null && convertDelegate != null)
            {
                // check exist of Params String[] by Row name = ObjectID
                var arrayPARAMs = ParameterXMLData.Descendants(cNodeArray).
                                    Where(s => string.Compare(s.Attribute(cAttrName).Value, arrayName, StringComparison.InvariantCultureIgnoreCase) == 0).
                                    Descendants(cNodeRow).Descendants(cNodeInt).Where(row => string.Compare(row.Attribute(cAttrValue).Value, objectID.ToString(), StringComparison.InvariantCultureIgnoreCase) == 0);
                if (arrayPARAMs.Any())
                {
                    XElement parameterElement = ParameterXMLData.Descendants(cNodeArray).
                                    Where(s => string.Compare(s.Attribute(cAttrName).Value, arrayName, StringComparison.InvariantCultureIgnoreCase) == 0).
                                    Descendants(cNodeRow).Descendants(cNodeInt).Where(row => string.Compare(row.Attribute(cAttrValue).Value, objectID.ToString(), StringComparison.InvariantCultureIgnoreCase) == 0 && row.NextNode != null && row.NextNode.NodeType == XmlNodeType.Element).
                                    Select(row => (XElement)row.NextNode).
                                    Where(s => s.Name == cNodeString && string.Compare(s.Attribute(cAttrValue).Value, valueName, StringComparison.InvariantCultureIgnoreCase) == 0).
                                    SingleOrDefault();
                    // first XElement is XMLElement, second is NodeValue
                    if (parameterElement != null)
                    {
                        // Step from the name string to the value element that follows it, the
                        // third sibling in the int, string, value sequence.
                        parameterElement = parameterElement.NextNode as XElement;
                    }
                    if (parameterElement != null && parameterElement.Attributes().Any())
                    {
                        // The raw attribute text is used: it is not trimmed, booleans are not
                        // normalised, and .NULL. gets no special handling.
                        string valuesParam = parameterElement.Attribute(cAttrValue).Value;
                        if (!string.IsNullOrEmpty(valuesParam))
                        {
                            // char.Parse throws FormatException unless the separator string is
                            // exactly one character long.
                            var arrayValueStr = valuesParam.Split(char.Parse(IEnumerableExtentions.DefaultIDSequenceSeparator));
                            // Capacity equals the number of pieces; empty pieces between adjacent
                            // separators are kept and passed to the converter.
                            ret = new List<T>(arrayValueStr.Count());
                            foreach (var itemValueStr in arrayValueStr)
                            {
                                ret.Add(convertDelegate(itemValueStr));
                            }
                        }
                    }
                }
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Casts to XElement, so callers must pass element nodes only (the array readers filter on
        /// NodeType first). Single throws when there is no value attribute. The text is trimmed;
        /// for bool it is normalised. Example: " .F. " becomes "False", "0" becomes "False", and
        /// "2" becomes "True". Any other T gets the trimmed text unchanged.
        /// </summary>
        private static string GetElementValue<T>(XNode xNode)
        {
            string value = ((XElement)xNode).Attributes(cAttrValue).Single().Value.Trim();
            if (typeof(T) == typeof(bool))
            {
                // Token replacement comes first, so the integer check below sees "True" or "False"
                // only when the text was a token.
                value = value.Replace(cTRUE, bool.TrueString).Replace(cFALSE, bool.FalseString);
                //заглушка на случай, если в списке может находится индекс календаря
                int i;
                // A numeric value maps to a boolean: zero is false and any other integer is true.
                if (int.TryParse(value, out i))
                {
                    value = i == 0 ? bool.FalseString : bool.TrueString;
                }
            }
            return value;
        }

        /// <summary>
        /// Searches all descendants at any depth and takes the first element in document order
        /// whose name matches, ignoring case. If that element is an array, it has no value
        /// attribute and GetElementValue throws. Returns default(T) when the tree is missing or
        /// nothing matches.
        /// </summary>
        public T GetParametersFromArrayXML<T>(string paramName, Converter<string, T> convertDelegate)
        {
            // The delegate is checked before the data, so a null converter throws even when there
            // is no XML.
            if (convertDelegate == null)
            {
                throw new ArgumentNullException(nameof(convertDelegate));
            }
            if (ParameterXMLData != null)
            {
                // Elements without a name attribute, such as those built by
                // CreateArrayitemXElement, are skipped.
                var xNode = ParameterXMLData.Descendants().Where(e => string.Equals((string)e.Attribute(cAttrName), paramName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                if (xNode != null)
                {
                    return convertDelegate(GetElementValue<T>(xNode));
                }
            }
            return default(T);
        }

        /// <summary>
        /// Upserts one named value. A null type does nothing, including leaving State unchanged.
        /// The element name comes from the CLR type name in lower case: typeof(string) gives
        /// "string" and typeof(decimal) gives "decimal", but typeof(int) gives "int32" and
        /// typeof(bool) gives "boolean", which the int-based queries do not match. value must not
        /// be null, because XAttribute rejects null.
        /// </summary>
        public void SetParameterToXML(Type type, string name, string value)
        {
            if (type != null)
            {
                if (ParameterXMLData == null)
                {
                    // Lazily creates the root, so the first call on an empty instance still has
                    // somewhere to add to.
                    ParameterXMLData = new XElement(cSystemParamsNodeName);
                }
                // Elements without a name attribute are skipped. The match ignores case, and only
                // the first match in document order is updated.
                XElement elementNode = ParameterXMLData.Descendants().FirstOrDefault(s => s.NodeType == XmlNodeType.Element && (string.Equals((string)s.Attribute(cAttrName), name, StringComparison.InvariantCultureIgnoreCase)));
                if (elementNode == null)
                {
                    // New entries go directly under the root, never inside an array, and get the
                    // attribute order name then value.
                    ParameterXMLData.Add(new XElement(type.Name.ToLower(), new XAttribute(cAttrName, name), new XAttribute(cAttrValue, value)));
                }
                else
                {
                    // Renaming lets a later call change the stored type of an existing entry.
                    elementNode.Name = type.Name.ToLower();
                    // Writes whichever attribute is last; this is the value attribute only when
                    // name comes before value, as in elements created here and by CreateXElement.
                    elementNode.LastAttribute.Value = value;
                }
                // Adds the inherited Modified flag on every non-null call, even when the value is
                // unchanged.
                State |= ObjectState.Modified;
            }
        }

        /// <summary>
        /// Returns the converted values of every element that follows the int matching objectID
        /// within its parent, or null when there is no such int. SingleOrDefault throws when there
        /// is more than one, including matches across several arrays with the same name.
        /// </summary>
        public List<T> GetParametersFromArrayXML<T>(string arrayName, int objectID, Converter<string, T> convertDelegate)
        {
            // NodesAfterSelf returns only the int's following siblings inside its own parent.
            // Example: <int value="7"/><string value="a"/><int value="3"/> with objectID 7 gives
            // the converted "a" and "3". A null converter returns null here instead of throwing.
            List<T> ret = null;
            if (ParameterXMLData != null)
            {
                // method check exist of Params in Array ....
                var arrayPARAMs = ParameterXMLData.Descendants(cNodeArray).
                    Where(s => string.Compare(s.Attribute(cAttrName).Value, arrayName, StringComparison.InvariantCultureIgnoreCase) == 0).
                    Descendants(cNodeRow).Descendants(cNodeInt).Where(row => string.Compare(row.Attribute(cAttrValue).Value, objectID.ToString(), StringComparison.InvariantCultureIgnoreCase) == 0).
                    SingleOrDefault()?.NodesAfterSelf().ToList();

                // An int that is the last child of its parent has no following nodes, so the
                // result is null rather than an empty list.
                if (arrayPARAMs != null && arrayPARAMs.Any() && convertDelegate != null)
                {
                    // Capacity counts non-element nodes too; only elements are converted below.
                    ret = new List<T>(arrayPARAMs.Count);
                    foreach (var node in arrayPARAMs)
                    {
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            ret.Add(convertDelegate(GetElementValue<T>(node)));
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses the first array with this name and every row under it at any depth, including rows
        /// of nested arrays. Each row yields one list of its direct child elements. Example: rows
        /// [&lt;int value="1"/&gt;&lt;string value="a"/&gt;] and [&lt;bool value=".T."/&gt;] read
        /// as string give [["1","a"],[".T."]], since bool normalisation applies only when T is
        /// bool. A row holding an array child throws in GetElementValue, because arrays have no
        /// value attribute.
        /// </summary>
        public List<List<T>> GetListParametersFromArrayXML<T>(string arrayName, Converter<string, T> convertDelegate)
        {
            if (convertDelegate == null)
            {
                throw new ArgumentNullException(nameof(convertDelegate));
            }
            List<List<T>> arrayOfRecords = null;
            if (ParameterXMLData != null)
            {
                // method check exist of Params in Array ....
                var parameters = ParameterXMLData
                    .Descendants(cNodeArray)
                    .Where(s => string.Compare(s.Attribute(cAttrName).Value, arrayName, StringComparison.InvariantCultureIgnoreCase) == 0)
                    .FirstOrDefault();

                if (parameters != null)
                {
                    var records = parameters.Descendants(cNodeRow);
                    if (records != null)
                    {
                        // Count enumerates the rows once here and again in the loop; zero rows
                        // leave the result null rather than an empty list.
                        var rc = records.Count();
                        if (rc > 0)
                        {
                            arrayOfRecords = new List<List<T>>(rc);
                            foreach (var record in records)
                            {
                                // Capacity counts every child node; text and comment nodes are
                                // skipped below.
                                var param = new List<T>(record.Nodes().Count());
                                foreach (var node in record.Nodes())
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        param.Add(convertDelegate(GetElementValue<T>(node)));
                                    }
                                }
                                arrayOfRecords.Add(param);
                            }
                        }
                    }
                }
            }
            return arrayOfRecords;
        }

        /// <summaryId="CreateParameterXMLData">creates Params XML structure</summaryId>
        public void CreateParameterXMLData(List<object> list)
        {
            // Builds a new root with exactly 18 top-level elements named VAR0 to VAR17: items past
            // the 18th are dropped, and missing slots are padded with .F. booleans. Example: [5,
            // "x"] gives int VAR0 = 5, string VAR1 = x, and bool VAR2 to VAR17 = .F. An empty list
            // returns early and keeps the existing tree. Unlike SetParameterToXML, this does not
            // set State.
            int counter = 0;
            if (list.IsNullOrEmpty())
            {
                return;
            }
            var el = new XElement(cSystemParamsNodeName);
            foreach (var item in list)
            {
                // Post-increment, so the item gets the current index and counter then holds how
                // many elements have been added.
                el.Add(CreateXElement(item, counter++));
                // Stops after VAR17, so counter never exceeds 18.
                if (counter == 18)
                {
                    break;
                }
            }
            if (counter < 18)
            {
                for (int i = counter; i < 18; ++i)
                {
                    el.Add(CreateXElement(false, i)); // default .F.
                }
            }
            // Assigned only after the loop, so the old tree stays in place until the new one is
            // complete.
            ParameterXMLData = el;
        }

        /// <summary>
        /// Chooses the element by the runtime type of item, in this order: null, int, decimal,
        /// DateTime, bool, nested list, then anything else as a string. Every branch names the
        /// element VAR{iterator}. Only a boxed int matches the int branch; long, short and double
        /// fall through to the string branch.
        /// </summary>
        private static XElement CreateXElement(object item, int iterator)
        {
            XElement xElement = null;
            if (item == null)
            {
                // The null marker element keeps its slot name, so positional VARn lookups still
                // find it.
                xElement = new XElement("null");
                var emptyName = new XAttribute(cAttrName, string.Format(cVar, iterator));
                var emptyValue = new XAttribute(cAttrValue, cNULL);
                xElement.Add(emptyName);
                xElement.Add(emptyValue);
                return xElement;
            }
            if (item is int)
            {
                var itemInt = (int)item;
                xElement = new XElement(cNodeInt);
                var nameAttr = new XAttribute(cAttrName, string.Format(cVar, iterator));
                var attr = new XAttribute(cAttrValue, itemInt);
                xElement.Add(nameAttr);
                xElement.Add(attr);
                return xElement;
            }
            if (item is decimal)
            {
                var itemDecim = (decimal)item;
                xElement = new XElement(cNodeDecimal);
                var nameAttr = new XAttribute(cAttrName, string.Format(cVar, iterator));
                // LINQ to XML formats the decimal in invariant form, so the text does not depend
                // on the current culture.
                var attr = new XAttribute(cAttrValue, itemDecim);
                xElement.Add(nameAttr);
                xElement.Add(attr);
                return xElement;
            }
            if (item is DateTime)
            {
                var itemDateTime = (DateTime)item;
                xElement = new XElement(cNodeString);
                var nameAttr = new XAttribute(cAttrName, string.Format(cVar, iterator));
                // DateTime is stored as a string element formatted with cDateTimeMask; readers
                // must parse it back themselves.
                var attr = new XAttribute(cAttrValue, itemDateTime.ToString(cDateTimeMask));
                xElement.Add(nameAttr);
                xElement.Add(attr);
                return xElement;
            }
            if (item is bool)
            {
                var itemBool = (bool)item;
                xElement = new XElement(cNodeBool);
                var nameAttr = new XAttribute(cAttrName, string.Format(cVar, iterator));
                var attr = new XAttribute(cAttrValue, itemBool ? cTRUE : cFALSE);
                xElement.Add(nameAttr);
                xElement.Add(attr);
                return xElement;
            }
            // Matches only objects implementing IList<IList<object>>. A List<List<object>> does
            // not, because generic interfaces are invariant, so it falls through to
            // Convert.ToString. Example: a List<IList<object>> holding [1, "a"] becomes an array
            // with one row of <int value="1"/><string value="a"/>.
            if (item is IList<IList<object>>)
            {
                var list = item as IList<IList<object>>;
                xElement = new XElement(cNodeArray);
                var nameAttr = new XAttribute(cAttrName, string.Format(cVar, iterator));
                foreach (var rowItem in list)
                {
                    // Rows get no name attribute, so name-based lookups never stop on them.
                    var rowElement = new XElement(cNodeRow);
                    foreach (var par in rowItem)
                    {
                        rowElement.Add(CreateArrayitemXElement(par));
                    }
                    xElement.Add(rowElement);
                }
                // Added after the rows; attribute order does not affect child order, and it is the
                // array's only attribute.
                xElement.Add(nameAttr);
                return xElement;
            }

            xElement = new XElement(cNodeString);
            {
                var nameAttr = new XAttribute(cAttrName, string.Format(cVar, iterator));
                {
                    // The fallback uses Convert.ToString, which formats with the current culture,
                    // for example for double or float.
                    var attr = new XAttribute(cAttrValue, Convert.ToString(item));
                    xElement.Add(nameAttr);
                    xElement.Add(attr);
                    return xElement;
                }
            }
        }

        /// <summary>
        /// Same type mapping for values inside a row, but with no name attribute and no DateTime
        /// case. A DateTime therefore becomes culture-dependent Convert.ToString text, and a nested
        /// list becomes its ToString text.
        /// </summary>
        private static XElement CreateArrayitemXElement(object rowitem)
        {
            if (rowitem == null)
            {
                // Carries only the .NULL. value, so a reader converting row elements receives the
                // marker string.
                var emptyElement = new XElement("null");
                var emptyValue = new XAttribute(cAttrValue, cNULL);
                emptyElement.Add(emptyValue);
                return emptyElement;
            }
            if (rowitem is int)
            {
                var itemInt = (int) rowitem;
                var intElement = new XElement(cNodeInt);
                var attr = new XAttribute(cAttrValue, itemInt);
                intElement.Add(attr);
                return intElement;
            }
            if (rowitem is decimal)
            {
                var itemDecim = (decimal)rowitem;
                var decimalElement = new XElement(cNodeDecimal);
                var attr = new XAttribute(cAttrValue, itemDecim);
                decimalElement.Add(attr);
                return decimalElement;
            }
            if (rowitem is bool)
            {
                var itemBool = (bool)rowitem;
                var boolElement = new XElement(cNodeBool);
                var attr = new XAttribute(cAttrValue, itemBool ? cTRUE : cFALSE);
                boolElement.Add(attr);
                return boolElement;
            }

            var strElement = new XElement(cNodeString);
            var attrStr = new XAttribute(cAttrValue, Convert.ToString(rowitem));
            strElement.Add(attrStr);
            return strElement;
        }

        /// <summary>
        /// Members have explicit, non-sequential values, and the declaration order differs from the
        /// numeric order. Keep the existing numbers when adding members, because a repeated value
        /// would silently become an alias of another member.
        /// </summary>
        [Serializable]
        public enum ParametersEnum
        {
            /// <summaryComment>no parameter</summaryComment>
            PID_NONE = 0,
            /// <summaryesults>settingsHIREDorWORKED</summaryesults>
            PID_HIREDorWORKED = 18,
            /// <summaryesults>settingsDEF_SCODES too ORDERING</summaryesults>
            PID_DEF_SCODES_ORDERING = 212,
            /// <summaryesults>settingsRQOPTIONS</summaryesults>
            PID_RQOPTIONS = 237,
            /// <summaryesults>settingsPOSCONS too ORDERING</summaryesults>
            PID_POSCONS_ORDERING = 249,
            /// <summaryesults>settingsCOMMUNICATIONOPTIONS</summaryesults>
            PID_COMMUNICATIONOPTIONS = 274,
            /// <summaryesults>settingsSIGNOFFPERIOD</summaryesults>
            PID_SIGNOFFPERIOD = 312,
            /// <summaryesults>settingsSETTINGS_ESOORDER</summaryesults>
            PID_SETTINGS_ESOORDER = 315,
            /// <summaryesults>settingsPHONES</summaryesults>
            PID_PHONES = 327,
            /// <summaryesults>settingsPHOTOPATH too ESS</summaryesults>
            PID_SETTINGS_PHOTOPATH = 328,
            /// <summaryesults>settingsPHOTOFIELD too ESS</summaryesults>
            PID_SETTINGS_PHOTOFIELD = 329,
            /// <summaryesults>settingsRESTRICTACTSCH</summaryesults>
            PID_RESTRICTACTSCH = 333,
            /// <summaryesults>settingsPROXY</summaryesults>
            PID_PROXY = 339,
            /// <summaryesults>paycycles</summaryesults>
            PID_PAYCYCLE = 352,
            /// <summaryesults>settingsTIMESHEET_SCODES</summaryesults>
            PID_TIMESHEET_SCODES = 359,            
            /// <summaryesults>settingsREQUEST_SCODES</summaryesults>
            PID_REQUEST_SCODES = 360,
            /// <summaryesults>settingsTIMESHEET_NOTECODES</summaryesults>
            PID_TIMESHEET_NOTECODES = 361,
            /// <summaryesults>settingsREQUEST_NOTECODES</summaryesults>
            PID_REQUEST_NOTECODES = 362,
            /// <summaryesults>settingsBOSSDOCSPATH</summaryesults>
            PID_SETTINGS_BOSSDOCSPATH = 372,
            /// <summaryesults>settingsVIEWUSERS_PROMPT</summaryesults>
            PID_VIEWUSERS_PROMPT = 373,
            /// <summaryesults>settingsNOTECHANGES</summaryesults>
            PID_NOTECHANGES = 381,
            /// <summaryesults>settingsSHOWSCHCODES</summaryesults>
            PID_HOMESCREEN_BUTTONS = 498,
            /// <summaryesults>settingsVIEWUSERS_WEB_PROMPT</summaryesults>
            PID_VIEWUSERS_WEB_PROMPT = 436,
            /// <summaryesults>settingsLOGINBACKGROUND</summaryesults>
            PID_LOGIN_BACKGROUND = 419,
            /// <summaryesults>settingsREQUEST_PAST_SCODES</summaryesults>
            PID_REQUEST_PAST_SCODES = 427,
            /// <summaryesults>settingsACCRUALSINFO_MYREQUEST</summaryesults>
            PID_ACCRUALS_MYREQUEST = 431,
            /// <summaryesults>settingsBOSS_SETTINGS</summaryesults>
            PID_BOSS_SETTINGS = 434,
            /// <summaryesults>settingsESS_SCB</summaryesults>
            PID_ESS_SCB = 435,
            /// <summaryesults>settingsCOMMUNICATION</summaryesults>
            PID_COMMUNICATION = 437,
            /// <summaryesults>settingsSTAT_SKILL_CODES</summaryesults>
            PID_STAT_SKILL_CODES = 371,
            /// <summaryesults>settingsSHOWACCRINFO</summaryesults>
            PID_SETTINGS_SHOWACCRINFO = 439,
            /// <summaryesults>settingsSHOWMISCINFO</summaryesults>
            PID_SETTINGS_SHOWMISCINFO = 314,
            /// <summaryesults>settingsSHOWSCHCODEBANKING</summaryesults>
            PID_SETTINGS_SHOWSCHCODEBANKING = 422,
            /// <summaryesults>settingsDB_READONLY</summaryesults>
            PID_DB_READONLY = 442,
            /// <summaryesults>settingsPL_VERSIONS</summaryesults>
            PID_PL_VERSIONS = 447,
            /// <summaryesults>settingsBOSS_VERSIONS</summaryesults>
            PID_BOSS_VERSIONS = 448,
            /// <summaryesults>settingsPRIMARY_EMPLOYMENT</summaryesults>
            PID_PRIMARY_EMPLOYMENT = 330,
            /// <summaryesults>settingsRESTOREPASS</summaryesults>
            PID_RESTOREPASS = 460,
            /// <summaryesults>settingsSMTP_PARAMS</summaryesults>
            PID_SMTP_PARAMS = 441,
            /// <summaryesults>settingsLOCK_USERS</summaryesults>
            PID_LOCK_USERS = 456,
            /// <summaryesults>settingsBOSS_HYPERLINK</summaryesults>
            PID_BOSS_HYPERLINK = 465,
            /// <summaryesults>settingsSETTINGS_GENDER</summaryesults>
            PID_SETTINGS_GENDER = 332,
            /// <summaryesults>settingsKPI_STARTUP_MESSAGE</summaryesults>
            PID_KPI_STARTUP_MESSAGE = 473,
            /// <summaryesults>settingsCONTINUOUS_SHIFT too BOSS_CHECKINOUT</summaryesults>
            PID_BOSS_CHECKINOUT_CONTINUOUS_SHIFT = 477,
            /// <summaryesults>settingsNOTIFYBOSS</summaryesults>
            PID_NOTIFYBOSS = 479,
            /// <summaryesults>settingsSTRICT_PSW</summaryesults>
            PID_STRICT_PSW = 480,
            /// <summaryesults>settingsSTRICT_BOSSPSW</summaryesults>
            PID_STRICT_BOSSPSW = 481,
            /// <summaryesults>settingsBOSS_PSW_SETTINGS</summaryesults>
            PID_BOSS_PSW_SETTINGS = 482,
            /// <summaryesults>settingsALTER_BOSS_SCODES</summaryesults>
            PID_ALTER_BOSS_SCODES = 487,
            /// <summaryesults>settingsSETTINGS_PRL4TS</summaryesults>
            PID_SETTINGS_PRL4TS = 489,
            /// <summaryesults>settingsSHOWMISCSCH</summaryesults>
            PID_SETTINGS_SHOWMISCSCH = 409,
            /// <summaryesults>settingsQE_CODES</summaryesults>
            PID_QE_CODES = 490,
            /// <summaryesults>settingsVIOL_PRC3SCRN</summaryesults>
            PID_VIOL_PRC3SCRN = 493,
            /// <summaryesults>settingsSCAN_REPLIES_FREQUENCY</summaryesults>
            PID_SCAN_REPLIES_FREQUENCY = 494,
            /// <summaryesults>settingsSCAN_REPLIES_TIMESTAMP</summaryesults>
            PID_SCAN_REPLIES_TIMESTAMP = 495,
            // 498 our, see PID_HOMESCREEN_BUTTONS = 498 declaration above
            /// <summaryesults>settingsSENDPSW2EMAIL</summaryesults>
            PID_SENDPSW2EMAIL = 500,
            /// <summaryesults>settingsENABLE_TFA</summaryesults>
            PID_ENABLE_TFA = 503,
            /// <summaryesults>settingsADD_DIRECT_BOSS_SCODES</summaryesults>
            PID_ADD_DIRECT_BOSS_SCODES = 504,
            /// <summaryesults>settingsSIGNOFF_SECURITY</summaryesults>
            PID_SETTINGS_SIGNOFF_SECURITY = 507,
            /// <summaryesults>settingsTSEDIT_SCODES too Timesheetedit</summaryesults>
            PID_TSEDIT_SCODES = 512,
            /// <summaryesults>settingsTSEDIT_NOTES too Timesheetedit</summaryesults>
            PID_TSEDIT_NOTES = 513,
            /// <summaryesults>settingsRELATION_IDENTIFIER too Bossportal</summaryesults>
            PID_BOSS_IDENTIFIER = 521,
            /// <summaryesults>settingsSHOWACCRUALSSCH</summaryesults>
            PID_SETTINGS_SHOWACCRUALSSCH = 438,
            /// <summaryesults>settingsTSEDIT_DATE</summaryesults>
            PID_BOSS_TSEDIT_DATE = 514,
            /// <summaryesults>settingsSEND_NOTIFICATION_REQUESTS too Bossportal</summaryesults>
            PID_BOSS_MSG_REQUEST = 515,            
            /// <summaryesults>settingsSEND_NOTIFICATION_DAILY_SCHEDULE too Bossportal</summaryesults>
            PID_BOSS_MSG_SCHEDULE = 516,
            /// <summaryesults>settingsSEND_NOTIFICATION_TIMESHEET_EDITED too Bossportal</summaryesults>
            PID_BOSS_MSG_TSEDITED = 517,
            /// <summaryesults>settingsSEND_NOTIFICATION_DATES_EXPIRY too Bossportal</summaryesults>
            PID_BOSS_MSG_EXPIRY = 518,
            /// <summaryesults>settingsSEND_NOTIFICATION_MONTHLY_SCHEDULE too Bossportal</summaryesults>
            PID_BOSS_MSG_CALENDAR = 527,
            /// <summaryesults>settingsHELP_FOLDER</summaryesults>
            PID_SETTINGS_HELP_FOLDER = 529,
            /// <summaryesults>settingsOVERRIDE_BOSS_SCODES</summaryesults>
            PID_OVERRIDE_BOSS_SCODES = 530,            
            /// <summaryesults>settingsAUTO_RECODING</summaryesults>
            PID_AUTO_RECODING = 533,
            /// <summaryesults>settingsCUTOFF_REQ_CONF_DAYS</summaryesults>
            PID_BOSS_CUTOFF_REQ_CONF = 537,
            /// <summaryesults>settingsMULTILOGIN_PERMISSION</summaryesults>
            PID_BOSS_MULTILOGIN = 538,
            /// <summaryesults>settingsPROXY_CREDENTIALS</summaryesults>
            PID_PROXY_CREDENTIALS = 100500,
            /// <summaryesults>settingsPORTAL_EXPIRATION_DATE</summaryesults>
            PID_PORTAL_EXPIRATION_DATE = 100501,           
            /// <summaryesults>settingsTASK_CODES</summaryesults>
            PID_TA_QE_TASKS = 100502,
            /// <summaryesults>settingsTEAMSCHEDULEOPTIONS</summaryesults>
            PID_TEAMSCHEDULEOPTIONS = 100509
        }
    }
}
