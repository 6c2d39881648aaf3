using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EVROLIN.App.ServerObjects
{
    /// <summary>
    /// Базовый класс базы данных
    /// </summary>
    /// <typeparam name="Da">Адаптер</typeparam>
    /// <typeparam name="Cmd">Объект команды</typeparam>
    public abstract class DatabaseBase<Da, Cmd> : IDatabase
        where Da : System.Data.Common.DbDataAdapter, new()
        where Cmd : System.Data.Common.DbCommand
    {
        /// <summary>
        /// Keys are lower-case table names; only tables that were found or created are cached.
        /// </summary>
        protected Dictionary<string, ITable> tables;

        /// <summary>
        /// Соединение с сервером
        /// </summary>
        public IServerConnection ServerConnection { get; private set; }

        /// <summary>
        /// Шаблон выражения выборки таблиц
        /// </summary>
        protected abstract string TablesSelect { get; }
        /// <summary>
        /// Шаблон выражения создания индекса
        /// </summary>
        protected abstract string CreateIndexQuery { get; }
        /// <summary>
        /// Ключевое слово уникальности для разных источников бд
        /// </summary>
        protected abstract string UniqueKeyWord { get; }
        /// <summary>
        /// Шаблон выражения новой колонки в индексе
        /// </summary>
        protected abstract string IndexColumnTemplate { get; }
        /// <summary>
        /// Шаблон выражения создания внешнего ключа
        /// </summary>
        protected abstract string CreateForeignKeyTemplate { get; }
        /// <summary>
        /// Ключевое слово каскадного удаления для разных источников бд
        /// </summary>
        protected abstract string OnDeleteCascade { get; }
        /// <summary>
        /// Шаблон выражения создания первичного ключа
        /// </summary>
        protected abstract string CreatePrimaryKeyTemplate { get; }
        /// <summary>
        /// Шаблон выражения обнаружения таблиц
        /// </summary>
        protected abstract string DiscoverTemplate { get; }
        /// <summary>
        /// Выполнить обнаружение таблицы
        /// </summary>
        protected abstract Func<IDatabase, string, ITable> TableDiscoverMethod { get; }
        /// <summary>
        /// Выполнить создание новой таблицы
        /// </summary>
        protected abstract Func<IDatabase, string, ITable> NewTableMethod { get; }

        /// <summary>
        /// Конструирование колонки типа данных char
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public abstract object Char(int length);
        /// <summary>
        /// Конструирование колонки типа данных varchar
        /// </summary>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public abstract object VarChar(int maxLength);
        /// <summary>
        /// Конструирование колонки типа данных nvarchar
        /// </summary>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public abstract object NVarChar(int maxLength);
        /// <summary>
        /// Конструирование колонки типа данных datetime
        /// </summary>
        /// <returns></returns>
        public abstract object DateTime();
        /// <summary>
        /// Конструирование колонки типа данных bit
        /// </summary>
        /// <returns></returns>
        public abstract object Bit();
        /// <summary>
        /// Конструирование колонки типа данных float
        /// </summary>
        /// <returns></returns>
        public abstract object Float();
        /// <summary>
        /// Конструирование колонки типа данных int
        /// </summary>
        /// <returns></returns>
        public abstract object Int();
        /// <summary>
        /// Инициализировать соединение
        /// </summary>
        /// <param name="con"></param>
        public void InitConnection(IServerConnection con)
        {
            // Reconnecting starts a fresh table cache.
            ServerConnection = con;
            tables = new Dictionary<string, ITable>();
        }

        /// <summary>
        /// Получить таблицу из бд
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public ITable GetTable(string tableName)
        {
            ITable res;
            // The name is lowered first so the cache ignores case, and a table that is not found
            // is not cached, so the next call looks for it again.
            tableName = tableName.ToLower();
            if (!tables.TryGetValue(tableName, out res))
            {
                res = TableDiscoverMethod(this, tableName);
                if (res != null)
                    tables.Add(tableName, res);
            }
            return res;
        }
        /// <summary>
        /// Выполнить конструирование новой таблице
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public ITable NewTable(string tableName)
        {
            // Add throws if the lowered name is already cached, including a table found earlier by
            // GetTable.
            ITable result = NewTableMethod(this, tableName);
            tables.Add(tableName.ToLower(), result);
            return result;
        }
        /// <summary>
        /// Выполнить удаления таблицы
        /// </summary>
        /// <param name="tableName"></param>
        public void RemoveTable(string tableName)
        {
            // The key must be lowered, since the cache only holds lower-case keys.
            tables.Remove(tableName.ToLower());
        }

        /// <summary>
        /// Получить список таблиц
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ITable> GetTables()
        {
            DataTable tablesDataTable = new DataTable();
            using (Da da = new Da() { SelectCommand = (Cmd)ServerConnection.NewCommand(TablesSelect) })
            {
                da.Fill(tablesDataTable);
            }
            // This is a lazy query and bypasses the cache: each enumeration runs discovery, with
            // its schema queries, for every table again.
            IEnumerable<ITable> res = tablesDataTable.Rows.Cast<DataRow>().Select(row => TableDiscoverMethod(this, (string)row["name"]));
            return res;
        }
        /// <summary>
        /// Выполнить создания индекса
        /// </summary>
        /// <param name="tableName">Имя таблицы</param>
        /// <param name="name">Имя индекса</param>
        /// <param name="columns">Колонки</param>
        /// <param name="isUnique">Уникальность</param>
        public void CreateIndex(string tableName, string name, string[] columns, bool isUnique, bool isClustered)
        {
            // Template slots: {0} is the unique keyword plus a space, or nothing; {1} the index
            // name; {2} the table name; {3} the column list joined with ", ".
            var query = string.Format(CreateIndexQuery
                , isUnique ? UniqueKeyWord + " " : null
                , name.ToLower()
                , tableName.ToLower()
                , string.Join(", ", columns.Select(c => string.Format(IndexColumnTemplate, c)).ToArray())
            );
            ServerConnection.Execute(query);
        }
        /// <summary>
        /// Выполнить создания внешнего ключа
        /// </summary>
        /// <param name="tableName">Имя таблицы</param>
        /// <param name="name">Имя внешнего ключа</param>
        /// <param name="referencedTable">Ссылочная таблица</param>
        /// <param name="referencedKey">Внешний ключ</param>
        /// <param name="deleteCascade">Каскадное удаление</param>
        public void CreateForeignKey(string tableName, string name, string referencedTable, string referencedKey, bool deleteCascade)
        {
            // Slot {2} is the referenced key and {3} the referenced table; these two are not
            // lowered.
            var query = string.Format(CreateForeignKeyTemplate, tableName.ToLower(), name.ToLower(), referencedKey, referencedTable, deleteCascade ? OnDeleteCascade : string.Empty);
            ServerConnection.Execute(query);
        }
        /// <summary>
        /// Выполнить создания первичного ключа
        /// </summary>
        /// <param name="tableName">Имя таблицы</param>
        /// <param name="columnName">Имя колонки</param>
        public void CreatePrimaryKey(string tableName, string columnName)
        {
            var query
                 = string.Format(CreatePrimaryKeyTemplate, tableName.ToLower(), columnName.ToLower());
            ServerConnection.Execute(query);
        }
    }
}
