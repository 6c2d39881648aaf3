/*
 * Presents a DataRowCollection as IDataRowCollection tied to one IDataTable wrapper; each
 * enumerated row is wrapped in a new DataRowAdapter that carries that wrapper, so row.Table
 * returns it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace VelvaVel.Data.Persistence
{
    public class DataRowCollectionAdapter : IDataRowCollection
    {
        private readonly DataRowCollection dataRowCollection;
        private readonly IDataTable dataTable;

        public DataRowCollectionAdapter(DataRowCollection dataRowCollection, IDataTable dataTable)
        {
            this.dataRowCollection = dataRowCollection;
            this.dataTable = dataTable;
        }

        public int Count => dataRowCollection.Count;

        /// <summary>
        /// Only DataRowAdapter instances are accepted, because of the cast; any other IDataRow
        /// throws InvalidCastException.
        /// </summary>
        public void Add(IDataRow dataRow)
        {
            dataRowCollection.Add(((DataRowAdapter)dataRow).DataRow);
        }

        /// <summary>
        /// Builds a list of wrappers first, so the enumerator reflects the rows present at call
        /// time.
        /// </summary>
        public IEnumerator<IDataRow> GetEnumerator()
        {
            var result = new List<IDataRow>();

            foreach (DataRow dataRow in dataRowCollection)
            {
                result.Add(new DataRowAdapter(dataRow, dataTable));
            }

            return result.GetEnumerator();
        }

        /// <summary>
        /// Repeats the same snapshot logic for non-generic callers.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            var result = new List<IDataRow>();

            foreach (DataRow dataRow in dataRowCollection)
            {
                result.Add(new DataRowAdapter(dataRow, dataTable));
            }

            return result.GetEnumerator();
        }
    }
}
