/*
 * Reads the command's result set directly into an IDataTable: every reader column is appended to
 * the table's columns, and each record's values are copied into a new table row. When distinct is
 * set, a record whose primary-key value has already been seen is skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace VelvaVel.Data.Persistence
{
    public class SqlDataLoader : VelvaVel.Data.Persistence.ISqlDataAdapter
    {
        readonly SqlCommand sqlCommand;
        readonly SqlDataAdapter sqlDataAdapter;

        public SqlDataLoader(SqlCommand sqlCommand)
        {
            this.sqlCommand = sqlCommand;
            sqlDataAdapter = new SqlDataAdapter(sqlCommand);
        }

        public void Fill(IDataTable dataTable, string primaryKeyColumnName, bool distinct)
        {
            using (var reader = sqlCommand.ExecuteReader())
            {
                var fieldCount = reader.FieldCount;
                // Taken before the reader's columns are added, so the new columns start at this
                // index; it is passed along with each row's values.
                var columnCount = dataTable.Columns.Count();

                for (int i = 0; i < fieldCount; i++)
                {
                    var name = reader.GetName(i);
                    var type = reader.GetFieldType(i);

                    dataTable.Columns.Add(name, type);
                }

                HashSet<object> hashSet = distinct ? new HashSet<object>() : null;
                // GetOrdinal runs even when distinct is false, so the key column must be in the
                // result set either way, or the reader throws.
                var primaryKeyFieldNumber = reader.GetOrdinal(primaryKeyColumnName);

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // Each record gets a new array, because it is filled by GetValues and then
                        // handed to the row.
                        object[] dataContainer = new object[fieldCount];
                        reader.GetValues(dataContainer);

                        var needBeAdded = false;
                        if (distinct)
                        {
                            var primaryKeyValue = dataContainer[primaryKeyFieldNumber];
                            // The first record wins: keys 5, 5, 7 add two rows. DBNull keys
                            // compare equal, so only the first record with a null key is kept.
                            if (hashSet.Add(primaryKeyValue))
                            {
                                needBeAdded = true;
                            }
                        }
                        else
                        {
                            needBeAdded = true;
                        }

                        if (needBeAdded)
                        {
                            var dataRow = dataTable.NewRow();
                            dataRow.SetItemArray(dataContainer, columnCount);
                            dataTable.Rows.Add(dataRow);
                        }
                    }
                }
            }
        }
    }
}
