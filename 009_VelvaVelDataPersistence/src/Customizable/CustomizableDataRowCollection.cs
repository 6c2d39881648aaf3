/*
 * Stores a table's rows in insertion order, plus a lookup from each row's Key to the row. Add and
 * RemoveRow update both and raise Changed, which the owning table relays. Rows also re-register
 * themselves through RegisterKey when their key column is written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VelvaVel.Data.Persistence.Interfaces;

namespace VelvaVel.Data.Persistence.Customizable
{
    public class CustomizableDataRowCollection : IDataRowCollection
    {
        private readonly CustomizableDataColumnCollection columns;
        private readonly CustomizableDataTable dataTable;

        protected readonly Dictionary<object, CustomizableDataRow> keyedRows;

        protected readonly List<CustomizableDataRow> rows;

        public event EventHandler Changed;

        public CustomizableDataRowCollection(CustomizableDataTable dataTable)
        {
            this.dataTable = dataTable;
            columns = dataTable.CustomizableColumns;
            rows = new List<CustomizableDataRow>();
            keyedRows = new Dictionary<object, CustomizableDataRow>();
        }

        /// <summary>
        /// Uses the given list itself as the row store, without copying it. Every row must have a
        /// non-null, distinct Key, or ToDictionary throws.
        /// </summary>
        public CustomizableDataRowCollection(CustomizableDataTable dataTable, List<CustomizableDataRow> rows)
        {
            this.dataTable = dataTable;
            columns = dataTable.CustomizableColumns;
            this.rows = rows;
            keyedRows = rows.ToDictionary(row => row.Key);
        }

        internal CustomizableDataRowCollection(CustomizableDataTable dataTable, List<CustomizableDataRow> rows, CustomizableDataColumnCollection columns)
        {
            this.dataTable = dataTable;
            this.columns = columns;
            this.rows = rows;
            keyedRows = rows.ToDictionary(row => row.Key);
        }

        public virtual int Count => rows.Count;

        public virtual void Add(IDataRow dataRow)
        {
            // Accepts only rows whose Table is this very table. Rows from another table go through
            // ImportRow, which adds a rebound copy.
            if (dataRow.Table != dataTable)
                throw new ArgumentException("dataRow не принадлежит таблице");
            var row = (CustomizableDataRow) dataRow;
            rows.Add(row);
            // A row without a Key is kept only in the list. A repeated Key points the lookup at
            // the newest row, while both rows stay in the list.
            if (row.Key != null)
                keyedRows[row.Key] = row;
            OnChanged(this, EventArgs.Empty);
        }

        public virtual IEnumerator<IDataRow> GetEnumerator()
        {
            return (IEnumerator<IDataRow>)rows.GetEnumerator();
        }

        public virtual void RemoveRow(CustomizableDataRow dataRow)
        {
            // Changed is raised even when the row was not in the list.
            rows.Remove(dataRow);
            // Rows with a null Key are not in the lookup.
            if (dataRow.Key != null)
                keyedRows.Remove(dataRow.Key);
            OnChanged(this, EventArgs.Empty);
        }

        public CustomizableDataRow GetRowByIndex(int index) => rows[index];

        public CustomizableDataRow GetRowByKey(string key)
        {
            // Looks keys up as Guid values, so only rows keyed by a Guid are found. A string that
            // is not in a Guid format makes the Guid constructor throw.
            var guid = new Guid(key);
            return keyedRows.TryGetValue(guid, out CustomizableDataRow row) ? row : null;
        }

        internal void RegisterKey(CustomizableDataRow dataRow) => keyedRows[dataRow.Key] = dataRow;

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        protected void OnChanged(object sender, EventArgs e)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
