/*
 * Bulk-loads rows into a PostgreSQL table with binary COPY, either streaming from a reader over a
 * source command or from an in-memory row list. Each load first disables all triggers on the
 * target table and re-enables them in a finally block, so the triggers come back even when the
 * copy fails. Target identifiers are double-quoted, so names are matched case-sensitively.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Belsaria.Infrastructure.MigrationDataImport
{
    public static class BulkCopy
    {
        /// <summary>
        /// Reader column i is written as insertColumns[i], so the source query must return columns
        /// in that order, and any extra trailing columns are ignored; targetConnection must be an
        /// open NpgsqlConnection.
        /// </summary>
        public static void PostgreSQLBulkCopy(string schemaName, string tableName, (string Name, NpgsqlTypes.NpgsqlDbType DbTupe)[] insertColumns, DbCommand selectSourceDataCommand, DbConnection targetConnection)
        {
            DisableTableTriggers(schemaName, tableName, targetConnection);
            try
            {
                var copyFromCommand = GetCopyFromCommand(schemaName, tableName, insertColumns);
                using (var reader = selectSourceDataCommand.ExecuteReader())
                using (var writer = ((NpgsqlConnection)targetConnection).BeginBinaryImport(copyFromCommand))
                {
                    // Each row writes exactly insertColumns.Length values, which keeps the binary
                    // stream aligned with the COPY column list.
                    while (reader.Read())
                    {
                        writer.StartRow();

                        for (int i = 0; i < insertColumns.Length; i++)
                        {
                            if (reader.IsDBNull(i))
                            {
                                writer.WriteNull();
                            }
                            else
                            {
                                // The declared NpgsqlDbType, not the reader's type, decides the
                                // binary encoding.
                                writer.Write(reader.GetValue(i), insertColumns[i].DbTupe);
                            }
                        }
                    }

                    // Complete commits the import; if an exception leaves the loop first, the
                    // writer is disposed without it and the COPY loads no rows.
                    writer.Complete();
                }
            }
            finally
            {
                EnableTableTriggers(schemaName, tableName, targetConnection);
            }
        }
        public static void PostgreSQLBulkCopy(string schemaName, string tableName, (string Name, NpgsqlTypes.NpgsqlDbType DbTupe)[] insertColumns, List<object[]> values, DbConnection targetConnection)
        {
            // Errors from Complete and from re-enabling triggers are held separately so triggers
            // are still re-enabled after a failed Complete. A Complete error is rethrown first,
            // and the trigger error only when Complete succeeded.
            Exception completeException = null;
            Exception afterEceptions = null;
            DisableTableTriggers(schemaName, tableName, targetConnection);
            try
            {
                var copyFromCommand = GetCopyFromCommand(schemaName, tableName, insertColumns);
                using (var writer = ((NpgsqlConnection)targetConnection).BeginBinaryImport(copyFromCommand))
                {
                    foreach (var row in values)
                    {

                        writer.StartRow();

                        for (int i = 0; i < insertColumns.Length; i++)
                        {
                            // A null entry is written as NULL; each row needs at least
                            // insertColumns.Length entries, or indexing throws
                            // IndexOutOfRangeException.
                            var columnValue = row[i];
                            if (columnValue == null)
                            {
                                writer.WriteNull();
                            }
                            else
                            {
                                writer.Write(columnValue, insertColumns[i].DbTupe);
                            }
                        }
                    }

                    try
                    {
                        writer.Complete();
                    }
                    catch (Exception ex)
                    {
                        completeException = ex;
                    }
                }
            }
            finally
            {
                try
                {
                    EnableTableTriggers(schemaName, tableName, targetConnection);
                }
                catch (Exception ex)
                {
                    afterEceptions = ex;
                }
                if (completeException != null)
                {
                    throw completeException;
                } 
                if (afterEceptions != null) throw afterEceptions;
            }
        }
        private static string GetCopyFromCommand(string schemaName, string tableName, (string Name, NpgsqlTypes.NpgsqlDbType DbTupe)[] insertColumns)
        {
            var columns = string.Join(",", insertColumns.Select(c => QuoteIdentifier(c.Name)));
            // e.g. schema public, table t and columns a and b give COPY "public"."t"("a","b") FROM
            // STDIN (FORMAT BINARY);
            var copyFromCommand = @"COPY " + QuoteIdentifier(schemaName) + @"." + QuoteIdentifier(tableName) + @"(" + columns + @") FROM STDIN (FORMAT BINARY);";
            return copyFromCommand;
        }
        private static void DisableTableTriggers(string schemaName, string tableName, DbConnection targetConnection)
        {
            var cmd = targetConnection.CreateCommand();
            cmd.CommandText = @"ALTER TABLE " + QuoteIdentifier(schemaName) + @"." + QuoteIdentifier(tableName) + @" DISABLE TRIGGER ALL;";
            cmd.ExecuteNonQuery();
        }
        private static void EnableTableTriggers(string schemaName, string tableName, DbConnection targetConnection)
        {
            var cmd = targetConnection.CreateCommand();
            cmd.CommandText = @"ALTER TABLE " + QuoteIdentifier(schemaName) + @"." + QuoteIdentifier(tableName) + @" ENABLE TRIGGER ALL;";
            cmd.ExecuteNonQuery();
        }
        private static string QuoteIdentifier(string identifier)
        {
            // Embedded double quotes are doubled, so a name written a"b becomes "a""b".
            return @"""" + identifier?.Replace(@"""", @"""""") + @"""";
        }
    }
}
