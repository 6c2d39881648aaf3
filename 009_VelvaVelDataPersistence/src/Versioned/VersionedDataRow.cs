/*
 * Keeps a working version of a row on top of a committed snapshot row. Until its first write it
 * reads every value from the snapshot row; that write copies those values into the row's own array
 * and marks the row changed. A row created without a snapshot row is new and changed from the
 * start. CommitChanges writes the row's own values into the snapshot table, adding a snapshot row
 * for a new row or deleting it for a deleted one, and then reads go back to the snapshot.
 */
using System;
using System.Linq;
using VelvaVel.Data.Persistence.Customizable;
using VelvaVel.Data.Persistence.Interfaces;

namespace VelvaVel.Data.Persistence.Versioned
{
    /// <summary>
    /// Представляет строку из версии дататейбла
    /// </summary>
    public class VersionedDataRow : CustomizableDataRow
    {
        /// <summary>
        /// Снепшот датарова
        /// </summary>
        private CustomizableDataRow snapshotDataRow;

        /// <summary>
        /// Таймстемп
        /// </summary>
        private DateTime? timestamp;

        /// <summary>
        /// Table this row belongs to, as Table gives it.
        /// </summary>
        private VersionedDataTable dataTable => (VersionedDataTable)Table;

        /// <summary>
        /// Таблица-снепшот
        /// </summary>
        private readonly SnapshotDataTable snapshot;

        internal bool IsChanged { get; private set; }

        internal bool IsDeleted { get; private set; }

        public bool IsNew => snapshotDataRow == null;

        /// <summary>
        /// Unchanged row over an existing snapshot row; its own array stays unset and the key comes
        /// from the snapshot row.
        /// </summary>
        internal VersionedDataRow(CustomizableDataRow snapshotDataRow, VersionedDataTable dataTable) : base(dataTable)
        {
            snapshot = (SnapshotDataTable)snapshotDataRow.Table;
            this.snapshotDataRow = snapshotDataRow;
            Key = snapshotDataRow.Key;
        }

        /// <summary>
        /// No snapshot row, so IsNew is true, and since IsChanged is set, reads and writes use only
        /// the row's own array.
        /// </summary>
        internal VersionedDataRow(SnapshotDataTable snapshot, VersionedDataTable dataTable) : base(dataTable)
        {
            this.snapshot = snapshot;
            IsChanged = true;
            timestamp = DateTime.Now;
        }

        public override object this[int columnIndex]
        {
            get
            {
                if (IsChanged)
                    return base[columnIndex];
                // Columns added after the snapshot have no value in the snapshot row, so they read
                // as DBNull.
                var columns = (VersionedDataColumnCollection)dataTable.Columns;
                if (columns.IsNewColumn(columnIndex))
                    return DBNull.Value;
                else
                    return snapshotDataRow[columnIndex];
            }
            set
            {
                // Copy on first write: the snapshot values become the row's own array first, so
                // the other columns keep their values.
                if (!IsChanged)
                {
                    itemArray = new object[snapshotDataRow.ItemArray.Length];
                    snapshotDataRow.ItemArray?.CopyTo(itemArray, 0);
                    IsChanged = true;
                    timestamp = DateTime.Now;
                }
                base[columnIndex] = value;
            }
        }

        public override object[] ItemArray
        {
            get => IsChanged ? base.ItemArray : snapshotDataRow.ItemArray;
            set
            {
                // For an unchanged row the own array is still null, so the base setter allocates
                // it at the current column count and snapshot values are not carried over.
                base.ItemArray = value;
                IsChanged = true;
                timestamp = DateTime.Now;
            }
        }

        public override bool IsNull(string fieldName)
        {
            // An unchanged row reads through the indexer, which gives DBNull for a column new in
            // this version.
            return IsChanged ? base.IsNull(fieldName) : this[fieldName] == DBNull.Value;
        }

        public override CustomizableDataRow Copy()
        {
            if (!IsNew)
            {
                // The copy shares the snapshot row; unchanged it keeps reading through it, while a
                // changed copy gets its own values through the ItemArray setter. Its timestamp is
                // the time of copying.
                var copyRow = new VersionedDataRow(snapshotDataRow, dataTable);
                if (IsChanged)
                {
                    copyRow.Key = Key;
                    copyRow.ItemArray = itemArray;
                    copyRow.IsChanged = IsChanged;
                    copyRow.IsDeleted = IsDeleted;
                }

                return copyRow;
            }
            var version = new VersionedDataRow(snapshot, dataTable);
            version.Key = Key;
            version.ItemArray = itemArray;
            version.IsChanged = IsChanged;
            version.IsDeleted = IsDeleted;
            return version;
        }

        public override void Delete()
        {
            // The flag is set before removal from the versioned table, so a later CommitChanges
            // can still remove the snapshot row.
            IsDeleted = true;
            base.Delete();
        }

        public void CommitChanges()
        {
            // A deleted row that was never committed has no snapshot row, so there is nothing to
            // delete from the snapshot.
            if (IsDeleted)
                snapshotDataRow?.Delete();
            else if (IsChanged)
            {
                if (IsNew)
                {
                    var newSnapshotRow = (CustomizableDataRow)snapshot.NewRow();
                    // With equal column counts the whole array is copied at once; otherwise values
                    // move one at a time by column name, read through this row, so columns past
                    // its array come back as DBNull.
                    if (snapshot.Columns.Count() == itemArray.Length)
                    {
                        newSnapshotRow.ItemArray = itemArray;
                    }
                    else
                    {
                        foreach (var column in dataTable.Columns)
                        {
                            newSnapshotRow[column.ColumnName] = this[column.ColumnName];
                        }
                    }
                    // Linking the new snapshot row makes IsNew false from here on.
                    snapshotDataRow = newSnapshotRow;
                    snapshot.Rows.Add(newSnapshotRow);
                }
                else
                {
                    if (snapshotDataRow.ItemArray.Count() == itemArray.Length)
                    {
                        snapshotDataRow.ItemArray = itemArray;
                    }
                    else
                    {
                        foreach (var column in dataTable.Columns)
                        {
                            snapshotDataRow[column.ColumnName] = this[column.ColumnName];
                        }
                    }
                }

                // Reads go back to the snapshot row; the own array is kept but replaced on the
                // next write.
                IsChanged = false;
            }
        }

        public override IDataRow ToTable()
        {
            var table = new VersionedDataTable(snapshot, new[] { this });
            return table.Rows.First();
        }

        public VersionedDataRowMemento CreateMemento()
        {
            // Values is the row's own array itself, not a copy, and is null for a row that was
            // never changed.
            return new VersionedDataRowMemento
            {
                Key = Key,
                Values = itemArray,
                IsChanged = IsChanged,
                IsNew = IsNew,
                IsDeleted = IsDeleted,
                Timestamp = timestamp
            };
        }

        /// <summary>
        /// Unlike the ItemArray setter, this leaves the timestamp unchanged.
        /// </summary>
        public override void SetItemArray(object[] values, int startIndex)
        {
            base.SetItemArray(values, startIndex);
            IsChanged = true;
        }
    }
}
