/*
 * Serves as the committed table that versions read through. CreateVersion starts a
 * VersionedDataTable over it, and CreateMemento records each row's Key and value array. The
 * memento holds the rows' own arrays rather than copies.
 */
using System.Linq;
using VelvaVel.Data.Persistence.Customizable;
using VelvaVel.Data.Persistence.Interfaces;

namespace VelvaVel.Data.Persistence.Versioned
{
    /// <summary>
    /// Класс датасета-снепшота
    /// </summary>
    public class SnapshotDataTable : CustomizableDataTable, ICanCreateVersion
    {
        public SnapshotDataTable()
        {
        }

        public virtual VersionedDataTable CreateVersion()
        {
            return new VersionedDataTable(this);
        }

        public SnapshotDataTableMemento CreateMemento()
        {
            return new SnapshotDataTableMemento
            {
                Rows = rows.Cast<CustomizableDataRow>().Select(row => new SnapshotDataRowMemento
                {
                    Key = row.Key,
                    Values = row.ItemArray
                }).ToArray()
            };
        }
    }
}
