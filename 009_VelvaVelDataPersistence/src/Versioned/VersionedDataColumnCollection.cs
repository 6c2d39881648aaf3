/*
 * Tracks columns added to a table beyond its snapshot. The collection starts as a view of the
 * snapshot's columns and treats any index at or past the snapshot's original count as new.
 * CommitChanges copies those new columns into the snapshot and moves that boundary forward.
 */
using System.Collections.Generic;
using System.Linq;

namespace VelvaVel.Data.Persistence.Versioned
{
    public class VersionedDataColumnCollection : Customizable.CustomizableDataColumnCollection
    {
        readonly Persistence.Customizable.CustomizableDataTable snapshot;
        /// <summary>
        /// The boundary index: columns below it exist in the snapshot, and those at or above it
        /// were added since.
        /// </summary>
        short oldColumnsIndex = 0;
        public VersionedDataColumnCollection(Persistence.Customizable.CustomizableDataTable snapshot)
            : base(
                snapshot.Columns.Cast<Customizable.CustomizableDataColumn>(),
                snapshot.CustomizableColumns.KeyColumnIndex)
        {
            this.snapshot = snapshot;
            oldColumnsIndex = (short)snapshot.Columns.Count();
            lastColumnIndex = oldColumnsIndex;
        }

        public bool IsNewColumn(int columnIndex)
        {
            return columnIndex >= oldColumnsIndex;
        }

        /// <summary>
        /// Adds the columns created since construction or the last commit to the snapshot.
        /// </summary>
        public void CommitChanges()
        {
            // Copies only name and type. For example, with 5 snapshot columns and 2 added, indexes
            // 5 and 6 are copied.
            for (int i = oldColumnsIndex; i < ((IEnumerable<IDataColumn>)this).Count(); i++)
            {
                Customizable.CustomizableDataColumn col = (Customizable.CustomizableDataColumn)this[i];
                snapshot.Columns.Add(col.ColumnName, col.DataType);
            }
            oldColumnsIndex = lastColumnIndex;
        }
    }
}
