/*
 * Keeps a table's columns both in order and by name. Each added column gets the next free
 * position, and the collection remembers which position holds the row key. Rows look columns up
 * here by name to find their slot, and the key position decides which write also updates a row's
 * Key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VelvaVel.Data.Persistence.Interfaces;

namespace VelvaVel.Data.Persistence.Customizable
{
    public class CustomizableDataColumnCollection : IDataColumnCollection
    {
        private readonly List<CustomizableDataColumn> columns;
        private readonly Dictionary<string, CustomizableDataColumn> namedColumns;

        /// <summary>
        /// Next position to hand out. The copying constructor starts it at the copied count, so new
        /// columns are numbered after the copied ones.
        /// </summary>
        protected short lastColumnIndex;

        /// <summary>
        /// Starts at 0 in the empty constructor. Add moves it to the position of a column named
        /// exactly "UID", and the comparison is case-sensitive.
        /// </summary>
        public short KeyColumnIndex { get; internal set; }

        public CustomizableDataColumnCollection()
        {
            columns = new List<CustomizableDataColumn>();
            namedColumns = new Dictionary<string, CustomizableDataColumn>();
        }

        public CustomizableDataColumnCollection(IEnumerable<CustomizableDataColumn> originalDataColumns, short keyColumnIndex)
        {
            columns = originalDataColumns.Select(column => column.Copy()).ToList();
            // Duplicate column names make ToDictionary throw.
            namedColumns = columns.ToDictionary(column => column.ColumnName, column => column);
            KeyColumnIndex = keyColumnIndex;
            lastColumnIndex = (short)columns.Count;
        }

        public IDataColumn this[int index] => columns[index];

        public IDataColumn this[string columnName] =>  namedColumns[columnName];

        public virtual void Add(string columnName, Type type)
        {
            if (columnName == "UID")
            {
                KeyColumnIndex = lastColumnIndex;
            }
            var column = new CustomizableDataColumn(columnName, type, lastColumnIndex);
            columns.Add(column);
            namedColumns.Add(columnName, column);
            lastColumnIndex++;
        }

        public bool Contains(string columnName) => namedColumns.ContainsKey(columnName);

        public IEnumerator<IDataColumn> GetEnumerator()
        {
            return (IEnumerator<IDataColumn>)columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => columns.GetEnumerator();
    }
}
