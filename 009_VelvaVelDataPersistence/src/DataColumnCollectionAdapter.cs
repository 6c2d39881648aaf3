/*
 * Exposes a DataColumnCollection as IDataColumnCollection. Every indexer read and every
 * enumeration wraps the columns in new DataColumnAdapter objects, so adapters are neither cached
 * nor shared, while adding columns and name checks go straight to the wrapped collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace VelvaVel.Data.Persistence
{
    public class DataColumnCollectionAdapter : IDataColumnCollection
    {
        private readonly DataColumnCollection dataColumnCollection;

        public DataColumnCollectionAdapter(DataColumnCollection dataColumnCollection)
        {
            this.dataColumnCollection = dataColumnCollection;
        }

        public IDataColumn this[int index] => new DataColumnAdapter(dataColumnCollection[index]);

        public IDataColumn this[string columnName] => new DataColumnAdapter(dataColumnCollection[columnName]);

        public void Add(string columnName, System.Type type)
        {
            dataColumnCollection.Add(columnName, type);
        }

        public bool Contains(string columnName)
        {
            return dataColumnCollection.Contains(columnName);
        }

        /// <summary>
        /// Copies all columns into a list of adapters before enumerating, so columns added to the
        /// underlying collection during a loop do not reach an enumerator already returned.
        /// </summary>
        public IEnumerator<IDataColumn> GetEnumerator()
        {
            var result = new List<IDataColumn>();

            foreach (DataColumn dataColumn in dataColumnCollection)
            {
                result.Add(new DataColumnAdapter(dataColumn));
            }

            return result.GetEnumerator();
        }

        /// <summary>
        /// Repeats the same copy-then-enumerate steps for non-generic callers.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            var result = new List<IDataColumn>();

            foreach (DataColumn dataColumn in dataColumnCollection)
            {
                result.Add(new DataColumnAdapter(dataColumn));
            }

            return result.GetEnumerator();
        }
    }
}
