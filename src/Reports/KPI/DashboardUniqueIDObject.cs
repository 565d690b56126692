/*
 * Gives each dashboard record an integer ID derived from its record type and unit set, so records
 * with the same type and units share an ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Reports.KPI
{
    [Serializable]
    public class DashboardUniqueIDObject
    {
        private int _id;

        public int ID
        {
            get
            {
                // The ID is computed on first read from the type name, separator and ID sequence,
                // then cached in _id.
                if (_id == 0)
                {
                    _id = Math.Abs((RecType.ToString() + PelsaVik.Core.CommonTypes.Extentions.IEnumerableExtentions.DefaultIDSequenceSeparator + PelsaVik.Core.CommonTypes.Extentions.IEnumerableExtentions.IDSequence(UnitIDs)).GetHashCode());
                }

                return _id;
            }
        }

        public List<int> UnitIDs { get; private set; }
        public RecordType RecType { get; private set; }

        public DashboardUniqueIDObject(RecordType recType, List<int> unitIDs)
        {
            // Duplicates are removed and the IDs sorted, so {5, 3, 5} and {3, 5} give the same
            // list and hence the same ID; null becomes an empty list.
            UnitIDs = (unitIDs ?? new List<int>()).Distinct().OrderBy(u => u).ToList();
            RecType = recType;
        }
    }
}
