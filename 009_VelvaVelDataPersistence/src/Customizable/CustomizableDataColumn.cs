/*
 * Describes one column by its name, value type and position; the position is the slot that rows
 * use in their value arrays, and Copy returns a new column with the same three values.
 */
using System;
using VelvaVel.Data.Persistence.Interfaces;

namespace VelvaVel.Data.Persistence.Customizable
{
    public class CustomizableDataColumn : IDataColumn
    {
        public string ColumnName { get; private set; }

        public Type DataType { get; private set; }

        public short Index { get; private set; }

        public CustomizableDataColumn(string columnName, Type dataType, short index)
        {
            ColumnName = columnName;
            DataType = dataType;
            Index = index;
        }

        public CustomizableDataColumn Copy()
        {
            return new CustomizableDataColumn(ColumnName, DataType, Index);
        }
    }
}
