/*
 * Wraps a single procedure key that must be one of the keys in a shared static table mapping
 * procedure names to codes, and resolves the code for the current key. Every constructor, and the
 * data-contract setter, passes through ProcedureKey, which silently ignores keys not in the table,
 * so the stored key is either empty or a known key.
 */
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.PIE;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.BusinessLayer.PIE
{
    [Serializable] [DataContract]
    public class EventProcedure:PIEObjectBase
    {
        #region Private Variables
        /// <summary>
        /// Stays empty until a known key is assigned.
        /// </summary>
        private string _currentProcedureKey = string.Empty;
        #endregion

        #region Procedure names
        private const string cHrImport = "HR-IMPORT";
        private const string cPayExport = "PAYROLL EXPORT";
        private const string cPear = "PEAR";
        private const string cPieSleep = "PIE SLEEP";
        private const string cRtExport = "RT EXPORT";
        private const string cTaImport = "T&A IMPORT";
        private const string cFsplit = "FSPLIT";
       
        private const string cWorkloadLink = "WORKLOAD-LINK";
        private const string cHrTalkExport = "HR-TALK EXPORT";
        #endregion

        /// <summary>
        /// Shared by all instances; built on first use by ProcedureList.
        /// </summary>
        private static Dictionary<string, string> _procedureList;

        public EventProcedure()
        {
        }

        public EventProcedure(string procedureKey)
        {
            ProcedureKey = procedureKey;
        }

        public EventProcedure(EventProcedure procedure)
        {
            if (procedure == null)
            {
                throw new ArgumentNullException("procedure");
            }
            // Copying goes through the validating setter, so the copy keeps an empty key if the
            // source has none.
            ProcedureKey = procedure.ProcedureKey;
        }

        #region Properties
        [DataMember]
        public string ProcedureKey
        {
            get { return _currentProcedureKey; }
            set
            {
                // The null or empty check comes first because Dictionary.ContainsKey throws on a
                // null key; an unknown key such as "pear" in lower case leaves the previous key
                // unchanged, since the table uses the default case-sensitive comparer.
                if (!string.IsNullOrEmpty(value) && ProcedureList.ContainsKey(value))
                {
                    _currentProcedureKey = value;
                }
            }
        }

        public string ProcedureName
        {
            // For example, a key of "PEAR" gives "PTEXPPEAR"; with the initial empty key the
            // lookup throws KeyNotFoundException.
            get { return ProcedureList[ProcedureKey]; }
        }

        public static Dictionary<string, string> ProcedureList
        {
            get
            {
                if (_procedureList == null)
                {
                    // The table is filled before it is published, so another thread never sees it
                    // part-filled.
                    var procedureList = new Dictionary<string, string>();
                    procedureList.Add(cHrImport, "PIMPORT");
                    procedureList.Add(cPayExport, "PTEXP");
                    procedureList.Add(cPear, "PTEXPPEAR");
                    procedureList.Add(cPieSleep, "PIESLEEP");
                    procedureList.Add(cRtExport, "RTEXP");
                    procedureList.Add(cTaImport, "TAIMPORT");
                    // This entry maps the name to itself.
                    procedureList.Add(cFsplit, cFsplit);
                    procedureList.Add(cWorkloadLink, "WKLINK");
                    procedureList.Add(cHrTalkExport, "HREXP");
                    _procedureList = procedureList;

                }

                return _procedureList;
            }
        }


        #endregion

      

        #region Override Methods
        public override string ToString()
        {
            // Returns the key, not the mapped code.
            return ProcedureKey;
        }
        #endregion
    }
}
