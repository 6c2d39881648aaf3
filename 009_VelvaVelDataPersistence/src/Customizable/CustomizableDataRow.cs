/*
 * Holds one row's values in an object array that is created on first use and sized to the owning
 * table's column count. Values are read and written by column index, or by column name through the
 * table's column lookup. A missing array, a short array or a null slot reads as DBNull rather than
 * throwing. Every write that reaches the key column, through the indexer or a whole-array
 * assignment, copies that value into Key and calls the table's RegisterKey.
 */
using System;
using System.Linq;
using VelvaVel.Data.Persistence.Interfaces;

namespace VelvaVel.Data.Persistence.Customizable
{
    public class CustomizableDataRow : IDataRow
    {
        /// <summary>
        /// Typed table reference; the Table setter casts, so it accepts only a
        /// CustomizableDataTable.
        /// </summary>
        private CustomizableDataTable dataTable;

        protected object[] itemArray;

        public IDataTable Table
        {
            get => dataTable;
            internal set => dataTable = (CustomizableDataTable)value;
        }

        public object Key { get; set; }

        internal CustomizableDataRow(CustomizableDataTable dataTable)
        {
            this.dataTable = dataTable;
        }

        internal CustomizableDataRow(CustomizableDataTable dataTable, object[] itemArray)
        {
            this.dataTable = dataTable;
            ItemArray = itemArray;
        }

        public virtual object this[string fieldName]
        {
            get
            {
                // The name becomes a position through the column's Index, and then goes through
                // the index indexer.
                var columnIndex = ((CustomizableDataColumn)dataTable.Columns[fieldName]).Index;
                return this[columnIndex];
            }
            set
            {
                var columnIndex = ((CustomizableDataColumn)dataTable.Columns[fieldName]).Index;
                this[columnIndex] = value;
            }
        }

        public virtual object this[int columnIndex]
        {
            get
            {
                if (itemArray == null)
                    return DBNull.Value;
                if (columnIndex >= itemArray.Length)
                    return DBNull.Value;
                return itemArray[columnIndex] ?? DBNull.Value;
            }
            set
            {
                if (itemArray == null)
                {
                    itemArray = new object[dataTable.Columns.Count()];
                }

                // A row filled before columns were added has a shorter array, which is regrown to
                // the current column count with existing values kept in place; e.g. 3 stored
                // values, now 5 columns, writing index 4 gives 5 slots with slots 0-2 kept.
                if (columnIndex >= itemArray.Length)
                {
                    var temp = new object[dataTable.Columns.Count()];
                    itemArray.CopyTo(temp, 0);
                    itemArray = temp;
                }
                itemArray[columnIndex] = value;
                // Writing the key column keeps Key in step and lets the table index the row under
                // the new value.
                if (columnIndex == dataTable.CustomizableColumns.KeyColumnIndex)
                {
                    Key = value;
                    dataTable.RegisterKey(this);
                }
            }
        }

        public virtual object[] ItemArray
        {
            get
            {
                if (itemArray == null)
                {
                    itemArray = new object[dataTable.Columns.Count()];
                }
                return itemArray;
            }
            set => SetItemArrayInternal(value, 0);
        }

        public void AcceptChanges()
        {
            
        }

        /// <summary>
        /// Removal goes through the table's row collection, which must be a
        /// CustomizableDataRowCollection for the cast to hold.
        /// </summary>
        public virtual void Delete()
        {
            ((CustomizableDataRowCollection)dataTable.Rows).RemoveRow(this);
        }

        public virtual bool IsNull(string fieldName)
        {
            // With itemArray null every field counts as null, as does a column added after the
            // values were set.
            if (itemArray == null)
                return true;
            var columnIndex = ((CustomizableDataColumn)dataTable.Columns[fieldName]).Index;
            return columnIndex >= itemArray.Length || itemArray[columnIndex] == null || itemArray[columnIndex] == DBNull.Value;
        }

        public void RejectChanges()
        {
            
        }

        public virtual CustomizableDataRow Copy()
        {
            // The array is cloned, so the copy does not share values with this row.
            return new CustomizableDataRow(dataTable) { Key = Key, itemArray = (object[])itemArray?.Clone() };
        }

        public virtual IDataRow ToTable()
        {
            // Builds a fresh, empty table with this table's columns and key column, then adds one
            // row with the same key and values; the ItemArray setter copies the values into a new
            // array, so the two rows do not share one.
            var table = new CustomizableDataTable(new CustomizableDataRow[0],
                dataTable.Columns.Cast<CustomizableDataColumn>(), dataTable.CustomizableColumns.KeyColumnIndex);
            var row = (CustomizableDataRow)table.NewRow();
            row.Key = Key;
            row.ItemArray = itemArray;
            table.Rows.Add(row);
            return row;
        }

        public virtual void SetItemArray(object[] values, int startIndex)
        {
            SetItemArrayInternal(values, startIndex);
        }

        /// <summary>
        /// Builds a fresh array of the current length and copies values into it at offset
        /// startIndex, so earlier values are dropped and slots before startIndex become null; e.g.
        /// 4 slots, values {a,b}, startIndex 2 gives {null,null,a,b}. The values must fit in length
        /// minus startIndex. The key is then read from the new array and registered with the table.
        /// </summary>
        private void SetItemArrayInternal(object[] values, int startIndex)
        {
            if (itemArray == null)
            {
                itemArray = new object[dataTable.Columns.Count()];
            }
            var temp = new object[itemArray.Length];
            values.CopyTo(temp, startIndex);
            itemArray = temp;
            Key = temp[dataTable.CustomizableColumns.KeyColumnIndex];
            dataTable.RegisterKey(this);
        }
    }
}
