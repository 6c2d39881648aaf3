/*
 * Supplies a minimal PostgreSQL dialect for the abstract schema base classes and runs one full
 * round trip through them. PgType renders a type as SQL. PgColumn, PgTable and PgDatabase supply
 * the SQL templates, catalog queries and factory delegates that the base classes fill in.
 * PgDatabase builds tables through NewTableMethod and finds existing ones through
 * TableDiscoverMethod, which also rebuilds their columns with CreateColumnMethod. The test creates
 * a parent and a child table with a primary key, an index and a cascading foreign key. It then
 * rediscovers the parent from the server, checks what was read back and drops both tables. A
 * random suffix keeps runs apart, and the finally block removes whatever is left.
 */
using System;
using System.Linq;
using EVROLIN.App.ServerObjects;
using Npgsql;
using Xunit;

namespace Enterprise.Tests
{
    // A minimal PostgreSQL dialect, as a caller of the abstract schema objects supplies it.
    public class PgType : IDataType<string>
    {
        public int MaxLength { get; set; }
        public string DbType { get; set; }
        /// <summary>
        /// A MaxLength of 0 means no length suffix: VarChar(40) renders "character varying(40)",
        /// Int renders "integer".
        /// </summary>
        public string ToSql() => MaxLength > 0 ? $"{DbType}({MaxLength})" : DbType;
        /// <summary>
        /// Uses the data_type spellings that information_schema reports, so types read back from
        /// the server are recognized.
        /// </summary>
        public bool IsCharType(string type) => type == "character varying" || type == "character";
    }

    public class PgColumn : ColumnBase<PgType, string>
    {
        public PgColumn(ITable table, string name, object type, bool nullable) : base(table, name, type, nullable) { }
        protected override string ToSqlTemplate => "{0} {1} {2}";
        protected override string CreateTemplate => "ALTER TABLE {0} ADD COLUMN {1}";
        protected override string DropTemplate => "ALTER TABLE {0} DROP COLUMN {1}";
        /// <summary>
        /// The column goes in {2} and the default in {1}, so these indexes must follow the order in
        /// which the base passes its arguments.
        /// </summary>
        protected override string CreateSqlTemplate => "ALTER TABLE {0} ALTER COLUMN {2} SET DEFAULT {1};";
    }

    public class PgTable : TableBase<NpgsqlDataAdapter, NpgsqlDataReader, NpgsqlCommand, PgType, string>
    {
        public PgTable(IDatabase database, string name) : base(database, name) { }

        public override IColumn NewColumn(string name, object type, bool nullable, string defaultValue)
        {
            // The column is added to the in-memory list; it reaches the server only when Create
            // runs.
            var column = new PgColumn(this, name, type, nullable) { DefaultValue = defaultValue };
            columns.Add(column);
            return column;
        }

        /// <summary>
        /// This dialect has no computed or identity columns; asking for either throws
        /// NotSupportedException.
        /// </summary>
        public override IColumn NewComputedColumn(string name, object type, string computedText) => throw new NotSupportedException();
        public override IColumn NewIdentityColumn(string name, long seed = 1, long increment = 1) => throw new NotSupportedException();
        protected override string PrimaryKeyIndexTemplate => "CONSTRAINT pk_{0} PRIMARY KEY ({1})";
        protected override string CreateTableTemplate => "CREATE TABLE {0} (";
        protected override string DropTableTemplate => "DROP TABLE {0};";
        /// <summary>
        /// The key join is limited to primary-key constraints, so keycolumnnumber is non-null only
        /// for key columns. The table name is inserted as a quoted literal.
        /// </summary>
        protected override string DiscoverSchemaTemplate => "SELECT c.column_name, c.data_type, c.udt_name, c.character_maximum_length, c.is_nullable, c.column_default, "
            + "k.ordinal_position AS keycolumnnumber FROM information_schema.columns c LEFT JOIN information_schema.key_column_usage k "
            + "ON k.table_name = c.table_name AND k.column_name = c.column_name AND k.constraint_name IN "
            + "(SELECT constraint_name FROM information_schema.table_constraints WHERE constraint_type = 'PRIMARY KEY') "
            + "WHERE c.table_name = '{0}' ORDER BY c.ordinal_position";
        /// <summary>
        /// DeleteCascade carries the delete_rule text, which the test expects to read back as true
        /// for a cascading key.
        /// </summary>
        protected override string ForeignKeysQuery => "SELECT r.constraint_name AS \"Name\", u.table_name AS \"ReferencedTable\", k.column_name AS \"ReferencedKey\", "
            + "r.delete_rule AS \"DeleteCascade\" FROM information_schema.referential_constraints r "
            + "JOIN information_schema.key_column_usage k ON k.constraint_name = r.constraint_name "
            + "JOIN information_schema.constraint_table_usage u ON u.constraint_name = r.constraint_name WHERE k.table_name = '{0}'";
        /// <summary>
        /// '{0}'::regclass resolves the table name to its oid, and the array collects the names of
        /// the indexed columns. The child has no primary key, so its only index is the one the test
        /// creates.
        /// </summary>
        protected override string IndexesQuery => "SELECT c.relname AS name, i.indisunique AS is_unique, i.indisclustered AS is_clustered, "
            + "ARRAY(SELECT a.attname::text FROM pg_attribute a WHERE a.attrelid = i.indrelid AND a.attnum = ANY(i.indkey)) AS columns_list "
            + "FROM pg_index i JOIN pg_class c ON c.oid = i.indexrelid WHERE i.indrelid = '{0}'::regclass";
        /// <summary>
        /// Finds functions taking the table's row type as a parameter, listed with their return
        /// types.
        /// </summary>
        protected override string DiscoverComputedColumnsQuery => "SELECT r.routine_name, r.data_type FROM information_schema.routines r "
            + "JOIN information_schema.parameters p ON p.specific_name = r.specific_name WHERE p.udt_name = '{0}'";
        /// <summary>
        /// Used when columns are rebuilt from the server, so the key flag read from the catalog
        /// becomes IsPrimaryKey.
        /// </summary>
        protected override Func<ITable, string, object, bool, string, bool, IColumn> CreateColumnMethod =>
            (table, name, type, nullable, defaultValue, isKey) => new PgColumn(table, name, type, nullable) { DefaultValue = defaultValue, IsPrimaryKey = isKey };
        protected override Func<ITable, string, object, IColumn> CreateComputedColumnMethod => (table, name, type) => new PgColumn(table, name, type, true) { IsComputed = true };
        /// <summary>
        /// Type names from the catalog pass through unchanged.
        /// </summary>
        protected override Func<string, string> ParseDbType => type => type;
    }

    public class PgDatabase : DatabaseBase<NpgsqlDataAdapter, NpgsqlCommand>
    {
        /// <summary>
        /// Only tables in the public schema are listed.
        /// </summary>
        protected override string TablesSelect => "SELECT table_name AS name FROM information_schema.tables WHERE table_schema = 'public'";
        /// <summary>
        /// {0} sits right before INDEX with no space between them, and takes the unique keyword or
        /// nothing.
        /// </summary>
        protected override string CreateIndexQuery => "CREATE {0}INDEX {1} ON {2} ({3})";
        protected override string UniqueKeyWord => "UNIQUE";
        protected override string IndexColumnTemplate => "{0}";
        /// <summary>
        /// {4} takes the ON DELETE CASCADE clause or nothing.
        /// </summary>
        protected override string CreateForeignKeyTemplate => "ALTER TABLE {0} ADD CONSTRAINT {1} FOREIGN KEY ({2}) REFERENCES {3} {4}";
        protected override string OnDeleteCascade => "ON DELETE CASCADE";
        protected override string CreatePrimaryKeyTemplate => "ALTER TABLE {0} ADD PRIMARY KEY ({1})";
        protected override string DiscoverTemplate => "SELECT 1 FROM information_schema.tables WHERE table_name = '{0}'";
        protected override Func<IDatabase, string, ITable> TableDiscoverMethod => (database, name) => PgTable.Discover(database, name, DiscoverTemplate, NewTableMethod);
        protected override Func<IDatabase, string, ITable> NewTableMethod => (database, name) => new PgTable(database, name);
        public override object Char(int length) => new PgType { DbType = "character", MaxLength = length };
        public override object VarChar(int maxLength) => new PgType { DbType = "character varying", MaxLength = maxLength };
        /// <summary>
        /// PostgreSQL has no separate national character type, so NVarChar maps to plain varchar.
        /// </summary>
        public override object NVarChar(int maxLength) => VarChar(maxLength);
        public override object DateTime() => new PgType { DbType = "timestamp without time zone" };
        public override object Bit() => new PgType { DbType = "boolean" };
        public override object Float() => new PgType { DbType = "double precision" };
        public override object Int() => new PgType { DbType = "integer" };
    }

    /// <summary>003's schema objects over PostgreSQL, with the dialect above.</summary>
    public class SchemaObjectsTests
    {
        [Fact]
        public void TablesWithKeysAndIndexesAreCreatedDiscoveredAndDropped()
        {
            // The "N" format gives 32 hex digits with no dashes, which is valid inside an unquoted
            // identifier.
            var suffix = Guid.NewGuid().ToString("N");
            var connection = new ServerConnectionBase<NpgsqlConnection, NpgsqlCommand, NpgsqlTransaction, PgDatabase>();
            // Shares its connection string with the transaction tests.
            connection.Connect(TransactionsTests.ConnectionString);
            try
            {
                connection.BeginTransaction();
                connection.CommitTransaction();
                // A begin followed by a commit brings the depth back to zero.
                Assert.Equal(0, connection.TransactionDepth);
                var database = connection.GetDatabase();
                var parent = database.NewTable("Parents_" + suffix);
                parent.NewColumn("Id", database.Int(), false);
                // The default is written as an SQL literal, quotes included.
                parent.NewColumn("Name", database.VarChar(40), true, "'none'");
                parent.AddPrimaryKeyIndex("Id");
                parent.Create();
                var child = database.NewTable("Children_" + suffix);
                child.NewColumn("Parent_Id", database.Int(), false);
                child.Create();
                // The column is named in lower case, because PostgreSQL folds the unquoted
                // "Parent_Id" to lower case.
                database.CreateIndex(child.Name, "IX_" + suffix, new[] { "parent_id" }, false, false);
                database.CreateForeignKey(child.Name, "FK_" + suffix, parent.Name, "parent_id", true);

                // Drops only the cached table object: the table stays on the server, and GetTable
                // then rediscovers it there.
                database.RemoveTable(parent.Name);
                // Looked up in upper case, and still found.
                var found = database.GetTable("PARENTS_" + suffix);
                // Names come back folded to lower case, in column order.
                Assert.Equal(new[] { "id", "name" }, found.ListColumns().Select(c => c.Name));
                // Column lookup ignores case: "ID" and "Id" find the same column.
                Assert.True(found.GetColumn("ID").IsPrimaryKey);
                Assert.False(found.GetColumn("Id").Nullable);
                var name = found.GetColumn("name");
                Assert.True(name.Nullable && !name.IsPrimaryKey);
                // PostgreSQL reports the default with a cast appended, so only its start is
                // compared.
                Assert.StartsWith("'none'", name.DefaultValue);
                // A varchar(40) matches the column's type while an integer does not.
                Assert.True(name.CompareDataType(database.VarChar(40)));
                Assert.False(name.CompareDataType(database.Int()));

                var foreignKey = child.ForeignKeys().Single();
                // Constraint names are folded to lower case like the tables.
                Assert.Equal(new object[] { "fk_" + suffix, parent.Name, "parent_id", true },
                    new object[] { foreignKey.Name, foreignKey.ReferencedTable, foreignKey.ReferencedKey, foreignKey.DeleteCascade });
                var index = child.Indexes().Single();
                Assert.Equal(new object[] { "ix_" + suffix, false, "parent_id" }, new object[] { index.Name, index.IsUnique, index.Columns.Single() });

                child.Drop();
                found.Drop();
                // Once the tables are dropped, lookups by name return null.
                Assert.Null(database.GetTable(child.Name));
                Assert.Null(database.GetTable(parent.Name));
            }
            finally
            {
                // Runs even when an assertion fails, and IF EXISTS avoids an error for tables
                // already gone; the names are lower case to match the folded identifiers.
                connection.Execute($"DROP TABLE IF EXISTS children_{suffix}, parents_{suffix}");
                connection.Disconnect();
            }
        }
    }
}
