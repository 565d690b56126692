using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Extentions;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace PelsaVik.Reports.KPIPortal
{
    /// <summary>
    /// KPIStaffingTrends - Entities and functions.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class KPIStaffingTrends : KPIPortalBase
    {
        /// <summary>
        /// List of Columns.
        /// </summary>
        [DataMember]
        private List<KPIStaffingTrendColumn> _trendColumns;

        /// <summary>
        /// List of columns.
        /// </summary>
        public IReadOnlyCollection<KPIStaffingTrendColumn> TrendColumns => this._trendColumns;

        /// <summary>
        /// Initializes a new instance of the <see cref="KPIStaffingTrends"/> class.
        /// </summary>
        public KPIStaffingTrends()
            : base(KPIPortalType.StaffingTrends)
        {
        }

        /// <summary>
        /// Clones our columns.
        /// </summary>
        /// <param name="columns">List of columns to clone</param>
        protected void CloneColumns(IReadOnlyCollection<KPIStaffingTrendColumn> columns)
        {
            // A null or empty source leaves this instance's own list untouched, so a clone keeps
            // whatever base cloning gave it.
            if (!columns.IsNullOrEmpty())
            {
                // Each column is deep-cloned so edits to the clone's columns or legends never
                // reach the source list.
                this._trendColumns = new List<KPIStaffingTrendColumn>(columns.Select(s => s.Clone<KPIStaffingTrendColumn>(isCopyDeep: true)));
            }
        }

        /// <summary>
        /// Create a clone of the current object. If deepCopy is true then all the collections are also cloned, else clone is called only for the class object.
        /// </summary>
        /// <typeparam name="T">The clone object's data type.</typeparam>
        /// <param name="isCopyDeep">whether to clone all the collections in the class.</param>
        /// <returns>new cloned object of type T</returns>
        public override T Clone<T>(bool isCopyDeep)
        {
            // The base clone is made first and the column list is replaced afterwards, so the copy
            // gets its own columns rather than sharing the source list.
            KPIStaffingTrends clone = base.Clone<KPIStaffingTrends>(isCopyDeep);
            // Passing the source list, not the clone's, is what gives the copy independent column
            // objects.
            clone.CloneColumns(this._trendColumns);
            return clone as T;
        }

        /// <summary>
        /// Method to add a column to the list.
        /// </summary>
        /// <param name="trendColumn">KPIStaffingTrendColumn</param>
        /// <returns>Column Number.</returns>
        public int AddColumn(KPIStaffingTrendColumn trendColumn)
        {
            var order = 0;
            if (trendColumn != null)
            {
                if (this._trendColumns == null)
                {
                    // The list is created lazily; a column added to a fresh object starts the list
                    // at capacity one.
                    this._trendColumns = new List<KPIStaffingTrendColumn>(capacity: 1);
                }

                order = 0;
                if (!this._trendColumns.IsNullOrEmpty())
                {
                    // New ordering is one past the highest ordering among columns not flagged
                    // Deleted, e.g. live orderings 0, 1, 4 give 5. If every column is Deleted, it
                    // is 1.
                    order = (this._trendColumns.Where(s => !s.State.HasFlag(PolyObject.ObjectState.Deleted))?.Max(s => (int?)s.Ordering) ?? 0) + 1;
                }

                // This ordering is provisional; ReorderColumns below renumbers every column by
                // list position.
                trendColumn.Ordering = order;
                trendColumn.State = PolyObject.ObjectState.Added;
                this._trendColumns.Add(trendColumn);

                // Always have to reorder.
                this.ReorderColumns();
                // The returned number is read back after renumbering, so it is the column's list
                // index, not the value computed above. Equals decides which entry is found first.
                order = this._trendColumns.FirstOrDefault(s => s.Equals(trendColumn))?.Ordering ?? 0;

                // Added marks the column itself; Modified is OR'ed onto the parent so any state
                // flags it already has are kept.
                this.State |= PolyObject.ObjectState.Modified;
            }

            return order;
        }

        /// <summary>
        /// A column type has been changed.
        /// </summary>
        /// <param name="order">Column.</param>
        /// <param name="type">New Column Type.</param>
        public void ChangeColumn(int order, KPIStaffingTrendColumnType type)
        {
            // With no columns there is nothing to replace, so the call does nothing.
            if (!this._trendColumns.IsNullOrEmpty())
            {
                // Every column with this ordering is removed, duplicates included, before one
                // replacement takes the first one's place.
                var index = this._trendColumns.FindIndex(s => s.Ordering == order);
                var removedCount = this._trendColumns.RemoveAll(s => s.Ordering == order);
                if (removedCount > 0)
                {
                    // An unmatched type leaves column null, so the old column is removed and
                    // nothing replaces it.
                    KPIStaffingTrendColumn column = null;
                    switch (type)
                    {
                        case KPIStaffingTrendColumnType.SkillMix:
                            // The replacement keeps the old ordering; no renumbering happens here.
                            column = new KPIStaffingTrendColumnSkillMix { Ordering = order };
                            break;

                        case KPIStaffingTrendColumnType.EmploymentStatus:
                            column = new KPIStaffingTrendColumnEmploymentStatus { Ordering = order };
                            break;

                        case KPIStaffingTrendColumnType.Shift:
                            column = new KPIStaffingTrendColumnShift { Ordering = order };
                            break;

                        case KPIStaffingTrendColumnType.FTEs:
                            column = new KPIStaffingTrendColumnFTE { Ordering = order };
                            break;

                        case KPIStaffingTrendColumnType.HoursUoS:
                            column = new KPIStaffingTrendColumnHoursUoS { Ordering = order };
                            break;
                    }

                    if (column != null)
                    {
                        // The replacement starts from constructor defaults; label, legends and
                        // type-specific settings of the removed column are not carried over.
                        column.State = PolyObject.ObjectState.Added;
                        this._trendColumns.Insert(index, column);
                        this.State |= PolyObject.ObjectState.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Reorder the columns.
        /// </summary>
        private void ReorderColumns()
        {
            // Orderings become 0..n-1 in list order, deleted-state columns included, e.g. three
            // columns get 0, 1 and 2.
            if (!this._trendColumns.IsNullOrEmpty())
            {
                var order = 0;
                foreach (KPIStaffingTrendColumn column in this._trendColumns)
                {
                    column.Ordering = order;
                    order++;
                }
            }
        }

        /// <summary>
        /// Delete a column.
        ///
        /// This physically deletes the column, and no user code can hence undelete it.
        /// </summary>
        /// <param name="order">Column to delete.</param>
        /// <returns>true if deleted</returns>
        public bool DeleteColumn(int order)
        {
            bool deleted = false;
            if (this._trendColumns != null)
            {
                // Matching is by Ordering, so all columns sharing that number are removed.
                deleted = this._trendColumns.RemoveAll(s => s.Ordering == order) > 0;
                if (deleted)
                {
                    this.State |= PolyObject.ObjectState.Modified;

                    // Always have to reorder.
                    this.ReorderColumns();
                }
            }

            // False when the list is null or no column had that ordering; state is then left as it
            // was.
            return deleted;
        }
    }
}
