/*
 * Wraps one DataRowView; Row builds a new DataRowAdapter over the underlying row on every read,
 * tied to the table passed in.
 */
using System.Data;

namespace VelvaVel.Data.Persistence
{
    public class DataViewRowAdapter : IDataViewRow
    {
        private readonly DataRowView dataRowView;
        private readonly IDataTable dataTable;

        public IDataRow Row => new DataRowAdapter(dataRowView.Row, dataTable);

        public DataViewRowAdapter(DataRowView dataRowView, IDataTable dataTable)
        {
            this.dataRowView = dataRowView;
            this.dataTable = dataTable;
        }
    }
}
