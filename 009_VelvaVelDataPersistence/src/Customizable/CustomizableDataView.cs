/*
 * Keeps a lazily rebuilt, filtered and sorted view over the rows of a CustomizableDataTable.
 * Setting RowFilter, Sort or IsFilterValuesEncoded, or a RowsChanged event from the table, only
 * marks the cache stale. The indexer, Count and ToTable rebuild the cache first when it is stale.
 * Update compiles the filter text with DataTableExpressionBuilder, applies it to the table's rows,
 * orders them by the sort text and stores the result as an array of view rows.
 */
using System;
using System.Linq;

namespace VelvaVel.Data.Persistence.Customizable
{
    public class CustomizableDataView : IDataView
    {
        #region Fields

        /// <summary>
        /// Snapshot built by the last Update. It is null until the first read, and that first read
        /// always rebuilds because needUpdate starts true.
        /// </summary>
        private CustomizableDataViewRow[] rows;
        private readonly CustomizableDataTable dataTable;
        private string rowFilter;
        private string sort;
        private bool isFilterValuesEncoded = false;
        /// <summary>
        /// Rebuilt on every Update. A blank or whitespace filter becomes a predicate that accepts
        /// every row.
        /// </summary>
        private Func<IDataRow, bool> filterFunc;
        private bool needUpdate = true;

        #endregion
       #region .ctors

        public CustomizableDataView(CustomizableDataTable dataTable)
        { 
            this.dataTable = dataTable;
            // Any change to the table's rows marks this view stale, so the next read sees current
            // data.
            this.dataTable.RowsChanged += DataTable_Changed;
        }
       #endregion
       #region Methods

        public IDataViewRow this[int index]
        {
            get
            {
                if (needUpdate)
                {
                    Update();
                }
                return GetDataViewRowByIndex(index);
            }
        }

        /// <summary>
        /// Wraps the cached row in a new object on each call, so two reads of one index give
        /// distinct wrappers over the same row. An index outside the array throws.
        /// </summary>
        protected virtual CustomizableDataViewRow GetDataViewRowByIndex(int index)
        {
            var row = rows[index].Row;
            return new CustomizableDataViewRow(row);
        }

        protected virtual CustomizableDataViewRow GetDataViewRow(CustomizableDataRow dataRow)
        {
            return new CustomizableDataViewRow(dataRow);
        }

        #endregion
       #region Properties

        public string RowFilter
        {
            get => rowFilter;
            set
            {
                rowFilter = value;
                needUpdate = true;
            }
        }

        public string Sort
        {
            get => sort;
            set
            {
                sort = value;
                needUpdate = true;
            }
        }

        public bool IsFilterValuesEncoded
        {
            get => isFilterValuesEncoded;
            set
            {
                isFilterValuesEncoded = value;
                needUpdate = true;
            }
        }

        public int Count
        {
            get
            {
                if (needUpdate)
                {
                    Update();
                }
                return rows.Length;
            }
        }

        #endregion
       #region Methods

        public IDataTable ToTable()
        {
            if (needUpdate)
            {
                Update();
            }
            // Passes the underlying rows in view order to the table, which builds the copy from
            // them. The cast expects each row to be a CustomizableDataRow.
            return dataTable.CreateNewFromView(rows.Select(viewRow => (CustomizableDataRow)viewRow.Row));
        }

        private void Update()
        {
            var parser = new DataTableExpressionBuilder();
            if (!string.IsNullOrWhiteSpace(RowFilter))
            {
                filterFunc = parser.Build(RowFilter, IsFilterValuesEncoded).Compile();
            }
            else
            {
                filterFunc = row => true;
            }
            var filterRows = dataTable.Rows.Where(row => filterFunc(row));
            var sortedRows = parser.OrderBy(Sort, filterRows);
            rows = sortedRows.Select(row => GetDataViewRow((CustomizableDataRow)row)).ToArray();
            // This flag is cleared only after the array is built. If parsing or sorting throws,
            // the view stays stale and the next read tries again.
            needUpdate = false;
        }

        #endregion
       #region EventHandler

        /// <summary>
        /// Only marks the cache stale; the rebuild waits for the next read.
        /// </summary>
        private void DataTable_Changed(object sender, EventArgs e)
        {
            needUpdate = true;
        }

       #endregion
    }

    public class CustomizableDataViewRow : IDataViewRow
    {
        public IDataRow Row { get; private set; }

        public CustomizableDataViewRow(IDataRow row)
        {
            Row = row;
        }
    }
}
