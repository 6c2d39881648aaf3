/*
 * Extends the row collection with a set of deleted rows that the version table commits later. The
 * set is shared with that table.
 */
using System.Collections.Generic;
using System.Linq;
using VelvaVel.Data.Persistence.Customizable;
using VelvaVel.Data.Persistence.Interfaces;

namespace VelvaVel.Data.Persistence.Versioned
{
    public class VersionedDataRowCollection : CustomizableDataRowCollection
    {
        private readonly HashSet<VersionedDataRow> deletedRows;

        /// <summary>
        /// The base constructor's ToList runs the table's row-copying Select here, once.
        /// </summary>
        public VersionedDataRowCollection(VersionedDataTable dataTable, IEnumerable<VersionedDataRow> rows,
            HashSet<VersionedDataRow> deletedRows) : base(dataTable, rows.Cast<CustomizableDataRow>().ToList())
        {
            this.deletedRows = deletedRows;
        }

        public override void RemoveRow(CustomizableDataRow dataRow)
        {
            base.RemoveRow(dataRow);

            var versionedDataRow = (VersionedDataRow)dataRow;
            // New rows have no snapshot row to delete, so they are simply dropped.
            if (!versionedDataRow.IsNew)
                deletedRows.Add(versionedDataRow);
        }

        public override void Add(IDataRow dataRow)
        {
            base.Add(dataRow);

            var versionedRow = (VersionedDataRow)dataRow;
            // Re-adding a deleted row takes it out of the set, so a commit no longer deletes its
            // snapshot row.
            if (deletedRows.Contains(versionedRow))
                deletedRows.Remove(versionedRow);
        }

        public override int Count => rows.Count;
    }
}
