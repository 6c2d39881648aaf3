/*
 * Acts as an editable version of a snapshot table. Its rows wrap snapshot rows and keep their own
 * values only once written. Rows removed from it are kept in a deleted-rows set that it shares
 * with its row collection. Copies, clones and new versions share the same snapshot but copy the
 * rows and deleted rows and rebind them to the new table. TryCommitChanges writes columns, then
 * live rows, then deleted rows back to the snapshot.
 */
using System.Collections.Generic;
using System.Linq;
using VelvaVel.Data.Persistence.Customizable;
using VelvaVel.Data.Persistence.Interfaces;

namespace VelvaVel.Data.Persistence.Versioned
{
    /// <summary>
    /// Класс датасета-версии
    /// </summary>
    public class VersionedDataTable : CustomizableDataTable, ICanCreateVersion
    {
        /// <summary>
        /// Удаленные строки
        /// </summary>
        private readonly HashSet<VersionedDataRow> deletedRows;

        /// <summary>
        /// Таблица-снепшот
        /// </summary>
        private readonly SnapshotDataTable snapshot;

        /// <summary>
        /// Starts a version from another version, carrying over its rows and pending deletions.
        /// </summary>
        public VersionedDataTable(VersionedDataTable original)
            : this(original.snapshot, original.Rows.Cast<VersionedDataRow>(), original.deletedRows)
        {
        }

        public VersionedDataTable(SnapshotDataTable snapshot, IEnumerable<VersionedDataRow> originalRows) : this(snapshot, originalRows, null)
        {
        }

        public VersionedDataTable(SnapshotDataTable snapshot, IEnumerable<VersionedDataRow> originalRows,
            IEnumerable<VersionedDataRow> originalDeletedRows)
        {
            this.snapshot = snapshot;

            columns = new VersionedDataColumnCollection(snapshot);

            // Copies the deleted rows and rebinds them to this table.
            if (originalDeletedRows != null)
                deletedRows = new HashSet<VersionedDataRow>(originalDeletedRows.Select(row =>
                {
                    var copyRow = (VersionedDataRow)row.Copy();
                    copyRow.Table = this;
                    return copyRow;
                }));
            else
                deletedRows = new HashSet<VersionedDataRow>();
            // ToList fixes the set of source rows now; the copying Select itself runs when the row
            // collection's constructor lists it.
            var versionedRows = originalRows.ToList().Select(row =>
            {
                var versionedRow = (VersionedDataRow)row.Copy();
                versionedRow.Table = this;
                return versionedRow;
            });
            rows = new VersionedDataRowCollection(this, versionedRows, deletedRows);
            rows.Changed += OnRowsChanged;
            defaultView = new CustomizableDataView(this);
        }

        public VersionedDataTable(SnapshotDataTable snapshot)
        {
            this.snapshot = snapshot;
            deletedRows = new HashSet<VersionedDataRow>();

            columns = new VersionedDataColumnCollection(snapshot);

            // Gives every snapshot row an unchanged wrapper that reads through to it.
            var versionedRows = snapshot.Rows.Cast<CustomizableDataRow>().Select(dataRow => new VersionedDataRow(dataRow, this));
            rows = new VersionedDataRowCollection(this, versionedRows, deletedRows);
            rows.Changed += OnRowsChanged;
            defaultView = new CustomizableDataView(this);
        }

        public override IDataTable Copy() => new VersionedDataTable(snapshot, rows.Cast<VersionedDataRow>(), deletedRows);

        /// <summary>
        /// Returns an empty version that still carries this table's pending deletions.
        /// </summary>
        public override IDataTable Clone() => new VersionedDataTable(snapshot, new VersionedDataRow[0], deletedRows);

        public override IDataTable CreateNewFromView(IEnumerable<CustomizableDataRow> dataViewRows) => new VersionedDataTable(snapshot, dataViewRows.Cast<VersionedDataRow>(), deletedRows);

        /// <summary>
        /// Rows made here are committed only after they are added through Rows.Add.
        /// </summary>
        public override IDataRow NewRow()
        {
            return new VersionedDataRow(snapshot, this);
        }

        public VersionedDataTable CreateVersion()
        {
            return new VersionedDataTable(this);
        }

        public void TryCommitChanges()
        {
            ((VersionedDataColumnCollection)columns).CommitChanges();
            var versionedRows = rows.Cast<VersionedDataRow>();
            foreach (var row in versionedRows)
                row.CommitChanges();
            foreach (var row in deletedRows)
                row.CommitChanges();
        }

        public VersionedDataTableMemento CreateMemento()
        {
            // Captures only the rows still in the table; the deleted set is not part of the
            // memento.
            return new VersionedDataTableMemento
            {
                Snapshot = snapshot.CreateMemento(),
                Rows = rows.Cast<VersionedDataRow>().Select(row => row.CreateMemento()).ToArray()
            };
        }
    }
}
