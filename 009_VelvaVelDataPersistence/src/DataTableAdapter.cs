/*
 * Wraps a DataTable as IDataTable. Rows, Columns and views are new adapter objects built on each
 * access over the same underlying table, so they always reflect its current contents. Clone copies
 * only the schema and Copy copies schema and data, each into a new adapter.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace VelvaVel.Data.Persistence
{
    public class DataTableAdapter : IDataTable
    {
        public DataTableAdapter()
        {
            DataTable = new DataTable();
        }

        public DataTableAdapter(DataTable dataTable)
        {
            DataTable = dataTable;
        }

        public DataTable DataTable { get; }

        /// <summary>
        /// Row adapters receive this wrapper as their table, so IDataRow.Table leads back here
        /// rather than to a new wrapper.
        /// </summary>
        public IDataRowCollection Rows => new DataRowCollectionAdapter(DataTable.Rows, this);
        public IDataColumnCollection Columns => new DataColumnCollectionAdapter(DataTable.Columns);
        /// <summary>
        /// DefaultView and CreateView both work on DataTable.DefaultView, so Sort and RowFilter set
        /// through one are seen through the other.
        /// </summary>
        public IDataView DefaultView => new DataViewAdapter(this);

        public void AcceptChanges()
        {
            DataTable.AcceptChanges();
        }

        public IDataTable Clone()
        {
            return new DataTableAdapter(DataTable.Clone());
        }

        public IDataTable Copy()
        {
            return new DataTableAdapter(DataTable.Copy());
        }

        public IDataTable CreateVersion()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only DataRowAdapter rows can be imported, because of the cast; DataTable.ImportRow
        /// copies the row's values and row state into this table.
        /// </summary>
        public void ImportRow(IDataRow dataRow)
        {
            DataTable.ImportRow(((DataRowAdapter)dataRow).DataRow);
        }

        public IDataRow NewRow()
        {
            return new DataRowAdapter(DataTable.NewRow(), this);
        }

        /// <summary>
        /// The filter uses DataTable.Select syntax; isValuesEncoded is not used by this
        /// implementation.
        /// </summary>
        public IDataRow[] Select(string filterExpression, bool isValuesEncoded = false)
        {
            List<IDataRow> result = new List<IDataRow>();

            foreach (DataRow dataRow in DataTable.Select(filterExpression))
            {
                result.Add(new DataRowAdapter(dataRow, this));
            }

            return result.ToArray();
        }

        /// <summary>
        /// Same as the filter-only overload, with a sort such as "Name DESC" applied to the result.
        /// </summary>
        public IDataRow[] Select(string filterExpression, string sortExpression, bool isValuesEncoded = false)
        {
            List<IDataRow> result = new List<IDataRow>();

            foreach (DataRow dataRow in DataTable.Select(filterExpression, sortExpression))
            {
                result.Add(new DataRowAdapter(dataRow, this));
            }

            return result.ToArray();
        }

        public IDataView CreateView()
        {
            return new DataViewAdapter(this);
        }

        public IDataRow FindByKey(string key)
        {
            throw new NotImplementedException();
        }
    }
}
