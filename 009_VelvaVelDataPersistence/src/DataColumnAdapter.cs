/*
 * Wraps a System.Data DataColumn behind IDataColumn, passing its name and data type straight
 * through from the wrapped column.
 */
using System;
using System.Data;

namespace VelvaVel.Data.Persistence
{
    public class DataColumnAdapter : IDataColumn
    {
        private readonly DataColumn dataColumn;

        public string ColumnName => dataColumn.ColumnName;

        public Type DataType => dataColumn.DataType;

        public DataColumnAdapter(DataColumn dataColumn)
        {
            this.dataColumn = dataColumn;
        }
    }
}
