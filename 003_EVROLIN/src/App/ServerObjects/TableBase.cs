using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace EVROLIN.App.ServerObjects
{
    /// <summary>
    /// Базовый класс таблиц бд
    /// </summary>
    /// <typeparam name="Da">Адаптер</typeparam>
    /// <typeparam name="Dr">Объект чтения данных</typeparam>
    /// <typeparam name="Cmd">Объект команды</typeparam>
    /// <typeparam name="Dt">Тип данных</typeparam>
    /// <typeparam name="T">Тип объекта соответствующий подключению бд</typeparam>
    public abstract class TableBase<Da, Dr, Cmd, Dt, T> : ITable
        where Da : System.Data.Common.DbDataAdapter, new()
        where Dr : System.Data.Common.DbDataReader
        where Cmd : System.Data.Common.DbCommand
        where Dt : IDataType<T>, new()
    {
        /// <summary>
        /// Holds the columns built in memory or read back by DiscoverSchema; the order here is the
        /// column order in the CREATE TABLE statement.
        /// </summary>
        protected List<IColumn> columns;
        protected string primaryKey;

        /// <summary>
        /// База данных
        /// </summary>
        public IDatabase Database { get; protected set; }
        /// <summary>
        /// Наименование таблицы
        /// </summary>
        public string Name { get; protected set; }
        /// <summary>
        /// Соединение с сервером
        /// </summary>
        public IServerConnection ServerConnection { get { return Database.ServerConnection; } }

        /// <summary>
        /// The table name is lowered once here, so every template, query and dictionary key later
        /// gets the lower-case form.
        /// </summary>
        protected TableBase(IDatabase database, string name)
        {
            Database = database;
            Name = name.ToLower();
            columns = new List<IColumn>();
        }

        /// <summary>
        /// Конструирование колонки таблицы
        /// </summary>
        /// <param name="columnName">Наименование колонки</param>
        /// <param name="dataType">Тип данных колонки</param>
        /// <param name="nullable">Наличии данных в колонке</param>
        /// <param name="defaultValue">Значение по умолчанию</param>
        /// <returns></returns>
        public abstract IColumn NewColumn(string columnName, object dataType, bool nullable, string defaultValue);
        /// <summary>
        /// Конструирование вычисляемой колонки таблицы
        /// </summary>
        /// <param name="columnName">Наименование колонки</param>
        /// <param name="dataType">Тип данных колонки</param>
        /// <param name="computedText">Формула колонки</param>
        /// <returns></returns>
        public abstract IColumn NewComputedColumn(string columnName, object dataType, string computedText);
        /// <summary>
        /// Конструирование колонки идентификатора таблицы
        /// </summary>
        /// <param name="columnName">Наименование колонки</param>
        /// <param name="seed">Начальное значение</param>
        /// <param name="increment">Инкеремент</param>
        /// <returns></returns>
        public abstract IColumn NewIdentityColumn(string columnName, long seed = 1, long increment = 1);
        

        /// <summary>
        /// Получить колонку таблицы
        /// </summary>
        /// <param name="columnName">Наименование колонки</param>
        /// <returns></returns>
        public IColumn GetColumn(string columnName)
        {
            // Lookup ignores case, so a mixed-case name still finds the lowered column; with
            // duplicate names the first in list order wins.
            return columns.FirstOrDefault(c => c.Name.Equals(columnName, StringComparison.InvariantCultureIgnoreCase));
        }
        /// <summary>
        /// Список колонок таблицы
        /// </summary>
        /// <returns></returns>
        public IColumn[] ListColumns()
        {
            // Returns a copy, so callers may change the array without touching the table's list.
            return columns.ToArray();
        }
        /// <summary>
        /// Удаления колонки из таблицы
        /// </summary>
        /// <param name="column"></param>
        public void RemoveColumn(IColumn column)
        {
            columns.Remove(column);
        }
        /// <summary>
        /// Выполнить формирование первичного индекса
        /// </summary>
        /// <param name="columnName">Наименование колонки</param>
        public void AddPrimaryKeyIndex(string columnName)
        {
            // Only one primary key clause is kept; a second call throws instead of replacing the
            // first.
            if (primaryKey != null)
                throw new NotImplementedException();
            // The clause is only stored here; it reaches the server on the next Create.
            primaryKey = string.Format(PrimaryKeyIndexTemplate, Name, columnName.ToLower());
        }

        /// <summary>
        /// Выполнить создания таблицы
        /// </summary>
        public void Create()
        {
            // Builds one batch: the CREATE TABLE with its column list, then the standalone
            // statements that must run after the table exists.
            StringBuilder query = new StringBuilder();
            query.AppendFormat(CreateTableTemplate, Name);
            StringBuilder moreSql = new StringBuilder();
            foreach (IColumn column in columns)
            {
                bool needsCreate = true;
                IStandaloneObject @object = column as IStandaloneObject;
                if (@object != null)
                {
                    // Standalone SQL is collected even for columns that add no definition, and a
                    // null result leaves only a line break.
                    moreSql.AppendLine().Append(@object.CreateSql());
                    needsCreate = @object.NeedCreateColumn;
                }
                if (needsCreate)
                {
                    string colSql = column.ToSql();
                    if (colSql != null)
                    {
                        // Every definition ends with a comma; the trailing comma is handled after
                        // the loop.
                        query.AppendLine().Append(colSql).Append(",");
                    }
                }
            }
            // With a primary key clause the last column's comma stays as the separator before it.
            if (primaryKey != null)
            {
                query.AppendLine().Append(primaryKey);
            }
            else
            {
                // Without a primary key the last character, the trailing comma, is cut. If no
                // column added a definition, this cuts the last character of the CREATE TABLE
                // header instead.
                query.Length--;
            }
            // The extra statements follow the closing of CREATE TABLE, so they run after the table
            // exists.
            query.Append(");").Append(moreSql);
            ServerConnection.Execute(query.ToString());
        }
        /// <summary>
        /// Выполнить удаления таблицы
        /// </summary>
        public void Drop()
        {
            // The per-column drop statements come before DROP TABLE in the same batch.
            StringBuilder bldr = new StringBuilder();
            foreach (IColumn column in columns)
            {
                var std = column as IStandaloneObject;
                if (std != null)
                {
                    bldr.Append(std.DropSql()).AppendLine();
                }
            }
            bldr.AppendFormat(DropTableTemplate, Name);
            ServerConnection.Execute(bldr.ToString());
            // The cache entry is removed only after the server drop succeeds; the key is the
            // lowered name set in the constructor.
            Database.RemoveTable(Name);
        }

        /// <summary>
        /// Выполнить обнаружения таблицы
        /// </summary>
        /// <param name="database">База данных</param>
        /// <param name="tableName">Наименование таблицы</param>
        /// <param name="discoverTemplate">Шаблон выражения</param>
        /// <param name="f">Делегат на выполный метод</param>
        /// <returns></returns>
        public static ITable Discover(IDatabase database, string tableName, string discoverTemplate, Func<IDatabase, string, ITable> f)
        {
            // The template receives the lowered name, while the table object is built with the
            // name as passed in.
            string query = string.Format(discoverTemplate, tableName.ToLower());
            Cmd cmd = (Cmd)database.ServerConnection.NewCommand(query);
            ITable result = null;
            // One row from the discovery query is enough to show the table exists; no row gives
            // null.
            using (Dr reader = (Dr)cmd.ExecuteReader())
            {
                if (reader.Read())
                    result = f(database, tableName);
            }

            // Loading the schema after the reader is disposed keeps the connection free for the
            // next commands.
            if (result != null)
                result.DiscoverSchema();

            return result;
        }

        /// <summary>
        /// Список внешних ключей в таблице
        /// </summary>
        /// <returns></returns>
        public IForeignKey[] ForeignKeys()
        {
            DataTable fkDataTable = new DataTable();
            string query = string.Format(ForeignKeysQuery, Name);
            using (Da daForeignKeysTable = new Da() { SelectCommand = (Cmd)ServerConnection.NewCommand(query) })
            {
                daForeignKeysTable.Fill(fkDataTable);
            }
            // Every row must have string values in these columns; DBNull makes the cast throw.
            // Only the exact text CASCADE sets DeleteCascade.
            IForeignKey[] res = fkDataTable.Rows.Cast<DataRow>().Select(row => new ForeignKey
            {
                Name = (string)row["Name"],
                ReferencedTable = (string)row["ReferencedTable"],
                ReferencedKey = (string)row["ReferencedKey"],
                DeleteCascade = (string)row["DeleteCascade"] == "CASCADE",
            }).Cast<IForeignKey>().ToArray();
            return res;
        }
        /// <summary>
        /// Список индексов в таблице
        /// </summary>
        /// <returns></returns>
        public IIndex[] Indexes()
        {
            DataTable indexDataTable = new DataTable();
            string query = string.Format(IndexesQuery, Name);
            using (Da daIndexesTable = new Da() { SelectCommand = (Cmd)ServerConnection.NewCommand(query) })
            {
                daIndexesTable.Fill(indexDataTable);
            }
            // The provider may return the index columns as one string split by ';', for example
            // "a;b" gives ["a", "b"], or as a string array. Any other type gives null.
            Func<DataRow, string[]> columnsList = row => row["columns_list"] is string ? ((string)row["columns_list"]).Split(';') : row["columns_list"] as string[];
            // Rows with no index name are skipped.
            IIndex[] res = indexDataTable.Rows.Cast<DataRow>().Where(dr => !dr.IsNull("name"))
                .Select(row => new Index
                {
                    Name = (string)row["name"],
                    IsUnique = (bool)row["is_unique"],
                    IsClustered = (bool)row["is_clustered"],
                    Columns = columnsList(row),
                })
                .Cast<IIndex>()
                .ToArray();
            return res;
        }
        /// <summary>
        /// Выполнить обнаружения схемы таблицы
        /// </summary>
        public void DiscoverSchema()
        {
            // The list is rebuilt from the server, so columns added in memory and not yet created
            // are lost.
            columns.Clear();
            DataTable schema = new DataTable();
            string query = string.Format(DiscoverSchemaTemplate, Name);
            using (Da da = new Da() { SelectCommand = (Cmd)ServerConnection.NewCommand(query) })
            {
                da.Fill(schema);
            }
            foreach (DataRow row in schema.Rows)
            {
                Dt dataType = new Dt();
                string sqlType = (string)row["data_type"];
                // User-defined types report their real type name in udt_name.
                if (sqlType == "USER-DEFINED")
                {
                    sqlType = (string)row["udt_name"];
                }
                dataType.DbType = ParseDbType(sqlType);
                if (dataType.IsCharType(dataType.DbType))
                {
                    // Only character types read a maximum length; a DBNull value there makes the
                    // cast throw.
                    dataType.MaxLength = (int)row["character_maximum_length"];
                }
                // The nullability flag may come back as a bool or as the text "YES".
                bool isNullable = row["is_nullable"] as bool? ?? (string)row["is_nullable"] == "YES";
                // A non-null keycolumnnumber marks the column as part of a key.
                IColumn column = CreateColumnMethod(this, (string)row["column_name"], dataType, isNullable, !row.IsNull("column_default") ? (string)row["column_default"] : null, !row.IsNull("keycolumnnumber"));

                columns.Add(column);
            }

            // Computed columns come from a separate query and go after the regular ones.
            foreach (IColumn column in DiscoverComputedColumns())
            {
                columns.Add(column);
            }
        }

        /// <summary>
        /// Выполнить обнаружения вычисляемых колонок таблицы
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IColumn> DiscoverComputedColumns()
        {
            var schema = new DataTable();
            var query = string.Format(DiscoverComputedColumnsQuery, Name);
            using (var da = new Da { SelectCommand = (Cmd)ServerConnection.NewCommand(query) })
            {
                da.Fill(schema);
            }

            // This is a lazy query: the columns are built on each enumeration, and the rows are
            // already loaded.
            return schema.Rows.Cast<DataRow>().Select(row =>
            {
                var dataType = new Dt { DbType = ParseDbType((string)row["data_type"]) };
                return new { row, dataType };
            }).Select(t => CreateComputedColumnMethod(this, (string)t.row["routine_name"], t.dataType));
        }
        /// <summary>
        /// Шаблон выражения создания первичного индекса
        /// </summary>
        protected abstract string PrimaryKeyIndexTemplate { get; }
        /// <summary>
        /// Шаблон выражения создания таблицы
        /// </summary>
        protected abstract string CreateTableTemplate { get; }
        /// <summary>
        /// Шаблон выражения удаления таблицы
        /// </summary>
        protected abstract string DropTableTemplate { get; }
        /// <summary>
        /// Шаблон выражения обнаружения схемы таблицы
        /// </summary>
        protected abstract string DiscoverSchemaTemplate { get; }
        /// <summary>
        /// Выражения внешних ключей в таблице
        /// </summary>
        protected abstract string ForeignKeysQuery { get; }
        /// <summary>
        /// Выражения индексов в таблице
        /// </summary>
        protected abstract string IndexesQuery { get; }
        /// <summary>
        /// Выражения вычилсляемых колонок в таблице
        /// </summary>
        protected abstract string DiscoverComputedColumnsQuery { get; }
        /// <summary>
        /// Выполнить создание колонки таблицы
        /// </summary>
        protected abstract Func<ITable, string, object, bool, string, bool, IColumn> CreateColumnMethod { get; }
        /// <summary>
        /// Выполнить создания вычилсяемой колонки
        /// </summary>
        protected abstract Func<ITable, string, object, IColumn> CreateComputedColumnMethod { get; }
        /// <summary>
        /// Выполнить парсинг типа данных
        /// </summary>
        protected abstract Func<string, T> ParseDbType { get; }
    }
}
