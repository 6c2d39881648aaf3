/*
 * Gives IDataView access to a table's DefaultView: Sort and RowFilter go straight to it, indexing
 * wraps each row view together with the owning table adapter, and ToTable returns that same
 * adapter rather than a filtered copy. IsFilterValuesEncoded is only stored.
 */
namespace VelvaVel.Data.Persistence
{
    public class DataViewAdapter : IDataView
    {
        private readonly DataTableAdapter dataTableAdapter;
        private readonly System.Data.DataView dataView;

        public DataViewAdapter(DataTableAdapter dataTableAdapter)
        {
            this.dataTableAdapter = dataTableAdapter;
            this.dataView = dataTableAdapter.DataTable.DefaultView;
        }
        public IDataViewRow this[int index] => new DataViewRowAdapter(dataView[index], dataTableAdapter);

        public string Sort { get => dataView.Sort; set => dataView.Sort = value; }

        public string RowFilter { get => dataView.RowFilter; set => dataView.RowFilter = value; }

        public bool IsFilterValuesEncoded { get; set; }

        public int Count => dataView.Count;

        public IDataTable ToTable()
        {
            return dataTableAdapter;
        }
    }
}
