/*
 * Describes one entry in a report ordering: its ID, optional unit, position, parent, total and
 * subtotal flags and text. The constructor gives zero, false, null and empty defaults.
 */
using System;

namespace PelsaVik.Reports.KPI
{
    [Serializable]
    public sealed class OrderingSetting
    {
        public int OrderingID { get; set; }
        public int? UnitID { get; set; }
        public int Order { get; set; }
        public bool IsTotal { get; set; }
        public bool IsSubTotal { get; set; }
        public int ParentID { get; set; }
        public string Descripton { get; set; }
        public string Name { get; set; }

        public OrderingSetting()
        {
            OrderingID = 0;
            UnitID = null;
            Order = 0;
            IsTotal = false;
            IsSubTotal = false;
            ParentID = 0;
            Descripton = string.Empty;
            Name = string.Empty;
        }
    }
}
