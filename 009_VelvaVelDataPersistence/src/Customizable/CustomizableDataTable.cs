/*
 * Combines a column collection, a row collection and a default view into an in-memory table, and
 * re-raises the rows' Changed event as RowsChanged. NewRow makes a row that belongs to the table
 * but is not yet in its rows; Rows.Add or ImportRow puts it there. Copy, Clone and
 * CreateNewFromView all go through the copying constructor, which copies the columns and rows and
 * points each copied row at the new table. Select filters rows, and optionally orders them, with
 * expressions that DataTableExpressionBuilder builds and compiles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelvaVel.Data.Persistence.Interfaces;
using VelvaVel.Data.Persistence.Query;

namespace VelvaVel.Data.Persistence.Customizable
{
    public class CustomizableDataTable : IDataTable
    {
        protected CustomizableDataColumnCollection columns;
        protected CustomizableDataRowCollection rows;
        protected CustomizableDataView defaultView;

        public event EventHandler RowsChanged;

        internal CustomizableDataColumnCollection CustomizableColumns => columns;

        internal CustomizableDataRowCollection CustomizableRows => rows;

        public CustomizableDataTable()
        {
            // Columns are created before rows because the row collection reads them through
            // CustomizableColumns.
            columns = new CustomizableDataColumnCollection();
            rows = new CustomizableDataRowCollection(this);
            rows.Changed += OnRowsChanged;
            defaultView = new CustomizableDataView(this);
        }

        public CustomizableDataTable(IEnumerable<CustomizableDataRow> originalDataRows,
            IEnumerable<CustomizableDataColumn> originalColumns, short keyColumnIndex)
        {
            columns = new CustomizableDataColumnCollection(originalColumns.Select(c => c.Copy()), keyColumnIndex);
            // Copies each row and resets its Table, so the row collection's ownership check and
            // key registration use this table.
            var customizableDataRows = originalDataRows.Select(row => { var dataRow = row.Copy(); dataRow.Table = this; return dataRow; }).ToList();
            rows = new CustomizableDataRowCollection(this, customizableDataRows, columns);
            rows.Changed += OnRowsChanged;
            defaultView = new CustomizableDataView(this);
        }

        public virtual IDataRowCollection Rows => rows;

        public IDataColumnCollection Columns => columns;

        public virtual IDataView DefaultView => defaultView;

        protected void OnRowsChanged(object sender, EventArgs e)
        {
            RowsChanged?.Invoke(this, EventArgs.Empty);
        }

        public void AcceptChanges()
        {

        }

        public virtual IDataTable Copy()
        {
            return new CustomizableDataTable(Rows.Cast<CustomizableDataRow>(), Columns.Cast<CustomizableDataColumn>(), CustomizableColumns.KeyColumnIndex);
        }

        public virtual IDataTable Clone()
        {
            return new CustomizableDataTable(new CustomizableDataRow[0], Columns.Cast<CustomizableDataColumn>(), CustomizableColumns.KeyColumnIndex);
        }

        public virtual IDataTable CreateNewFromView(IEnumerable<CustomizableDataRow> dataViewRows)
        {
            return new CustomizableDataTable(dataViewRows, Columns.Cast<CustomizableDataColumn>(),
                CustomizableColumns.KeyColumnIndex);
        }

        public virtual void ImportRow(IDataRow dataRow)
        {
            // Rows of another table are copied and rebound because Rows.Add rejects rows of a
            // different table. A row that already belongs to this table is added as it is.
            var row = (CustomizableDataRow)dataRow;
            if (row.Table != this)
            {
                row = row.Copy();
                row.Table = this;
            }
            rows.Add(row);
        }

        public virtual IDataRow NewRow()
        {
            // The row is not in Rows until it is added.
            return new CustomizableDataRow(this);
        }

        public IDataRow[] Select(string filterExpression, bool isValuesEncoded = false)
        {
            // An empty or whitespace filter returns every row in list order. Otherwise the
            // expression is built and compiled again on each call.
            if (!String.IsNullOrWhiteSpace(filterExpression))
            {
                var expressionBuilder = new DataTableExpressionBuilder();
                var filter = expressionBuilder.Build(filterExpression, isValuesEncoded).Compile();

                return rows.Where(row => filter(row)).ToArray();
            }

            return rows.ToArray();
        }

        public IDataRow[] Select(string filterExpression, string sortExpression, bool isValuesEncoded = false)
        {
            if (!String.IsNullOrWhiteSpace(filterExpression))
            {
                var expressionBuilder = new DataTableExpressionBuilder();
                var filter = expressionBuilder.Build(filterExpression, isValuesEncoded).Compile();
                var rowsQue = rows.Where(row => filter(row));
                
                // Ordering applies only to the rows that passed the filter.
                rowsQue = expressionBuilder.OrderBy(sortExpression, rowsQue);
                return rowsQue.ToArray();
            }
            else
            {
                var orderBuilder = new DataTableExpressionBuilder();
                var que = orderBuilder.OrderBy(sortExpression, rows);
                return que.ToArray();
            }
        }

        public virtual IDataView CreateView()
        {
            return new CustomizableDataView(this);
        }

        /// <summary>
        /// Delegates to the row collection's Guid-based lookup.
        /// </summary>
        public virtual IDataRow FindByKey(string key) => rows.GetRowByKey(key);

        /// <summary>
        /// Called by rows when their key column is written or their values are replaced.
        /// </summary>
        internal void RegisterKey(CustomizableDataRow dataRow) => rows.RegisterKey(dataRow);
    }
}
