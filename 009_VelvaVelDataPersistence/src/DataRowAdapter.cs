/*
 * Wraps a System.Data DataRow as IDataRow, forwarding field reads, writes, null checks and change
 * acceptance or rejection to the row, and remembers the IDataTable wrapper that Table returns. The
 * wrapped row can be swapped through the DataRow property.
 */
using System;
using System.Data;

namespace VelvaVel.Data.Persistence
{
    public class DataRowAdapter : IDataRow
    {
        private DataRow dataRow;
        private readonly IDataTable dataTable;

        public DataRowAdapter(DataRow dataRow, IDataTable dataTable)
        {
            this.dataRow = dataRow;
            this.dataTable = dataTable;
        }

        public DataRow DataRow { get => dataRow; set => dataRow = value; }

        public object this[string fieldName] { get => dataRow[fieldName]; set => dataRow[fieldName] = value; }

        public object[] ItemArray { get => dataRow.ItemArray; set => dataRow.ItemArray = value; }

        public IDataTable Table => dataTable;

        public object Key { get => throw new NotImplementedException(); }

        public void AcceptChanges()
        {
            dataRow.AcceptChanges();
        }

        public void Delete()
        {
            dataRow.Delete();
        }

        public bool IsNull(string fieldName)
        {
            return dataRow.IsNull(fieldName);
        }

        public void RejectChanges()
        {
            dataRow.RejectChanges();
        }

        public IDataRow ToTable()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Overwrites part of the row: with 5 columns, 2 values and startIndex 3, columns 3 and 4
        /// change and the whole array is written back; values that run past the end make CopyTo
        /// throw ArgumentException.
        /// </summary>
        public void SetItemArray(object[] values, int startIndex)
        {
            var items = dataRow.ItemArray;
            values.CopyTo(items, startIndex);
            dataRow.ItemArray = items;
        }
    }
}
