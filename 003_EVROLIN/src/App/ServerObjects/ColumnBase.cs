namespace EVROLIN.App.ServerObjects
{
    /// <summary>
    /// Базовый класс колонок бд
    /// </summary>
    /// <typeparam name="Dt">Тип данных</typeparam>
    /// <typeparam name="T">Тип объекта соответствующий подключению бд</typeparam>
    public abstract class ColumnBase<Dt, T> : IColumn, IStandaloneObject where Dt : IDataType<T>, new()
    {
        /// <summary>
        /// Шаблон sql для колонки
        /// </summary>
        protected abstract string ToSqlTemplate { get; }
        /// <summary>
        /// Шаблон sql для создания колонки
        /// </summary>
        protected abstract string CreateTemplate { get; }
        /// <summary>
        /// Шаблон sql для удаления колонки
        /// </summary>
        protected abstract string DropTemplate { get; }
        /// <summary>
        /// Текст об отсутствии данных в колонке
        /// </summary>
        protected virtual string NullString => "NULL";
        /// <summary>
        /// Текст о наличии данных в колонке
        /// </summary>
        protected virtual string NotNullString => "NOT NULL";

        /// <summary>
        /// Имя индекса
        /// </summary>
        public string IndexName { get => "ix_" + Table.Name + "_" + Name; }
        /// <summary>
        /// Тип данных
        /// </summary>
        public Dt DataType { get; protected set; }
        /// <summary>
        /// Название колонки 
        /// </summary>
        public string Name { get; protected set; }
        /// <summary>
        /// Наличие данных
        /// </summary>
        public bool Nullable { get; set; }
        /// <summary>
        /// Значение по умолчанию
        /// </summary>
        public string DefaultValue { get; set; }
        /// <summary>
        /// Таблица, к котрой принадлежит колонка
        /// </summary>
        public ITable Table { get; protected set; }
        /// <summary>
        /// Идентификатор колонки
        /// </summary>
        public bool IsIdentity { get; protected set; }
        /// <summary>
        /// Начальное значение идентификатора колонки
        /// </summary>
        public long IdentitySeed { get; set; }
        /// <summary>
        /// Шаг идентификатора колонки
        /// </summary>
        public long IdentityIncrement { get; set; }
        /// <summary>
        /// Вычисляемая колонка
        /// </summary>
        public bool IsComputed { get; set; }
        /// <summary>
        /// Описание формулы колонки
        /// </summary>
        public string ComputedText { get; set; }
        /// <summary>
        /// Первичный ключ
        /// </summary>
        public bool IsPrimaryKey { get; set; }

        /// <summary>
        /// Соединение с сервером
        /// </summary>
        public IServerConnection ServerConnection { get { return Table.ServerConnection; } }

        /// <summary>
        /// Column names are lowered here, so the name used in ToSql, Drop and IndexName is always
        /// lower case whatever the caller passed. The data type object is cast to Dt, so passing a
        /// type built for another database type throws InvalidCastException.
        /// </summary>
        protected ColumnBase(ITable table, string columnName, object dataType, bool nullable)
        {
            Table = table;
            Name = columnName.ToLower();
            DataType = (Dt)dataType;
            Nullable = nullable;
        }

        /// <summary>
        /// Сравнить типы данных
        /// </summary>
        /// <param name="dataType">Объект для сравнивания с собой</param>
        /// <returns>Наличие совподения</returns>
        public bool CompareDataType(object dataType)
        {
            // Throws InvalidCastException when the argument is not a Dt, and a null argument makes
            // other.DbType throw.
            Dt other = (Dt)dataType;
            // Types match when the DbType is equal, or when the column's DbType counts as a
            // character type for the other object and both maximum lengths agree.
            return DataType.DbType.Equals(other.DbType) ||
                (other.IsCharType(DataType.DbType) && DataType.MaxLength == other.MaxLength);
        }
        /// <summary>
        /// Преобразовать колонку в sql-выражение
        /// </summary>
        /// <returns>Sql-выражение</returns>
        public virtual string ToSql()
        {
            // The template gets the lowered name as {0}, the type SQL as {1} and the nullability
            // keyword as {2}.
            return string.Format(ToSqlTemplate, Name, DataType.ToSql(), Nullable ? NullString : NotNullString);
        }
        /// <summary>
        /// Создание колонки на сервере
        /// </summary>
        public virtual void Create()
        {
            // The column definition from ToSql is placed into the table-level template, with the
            // table name as {0}.
            string sql = string.Format(CreateTemplate, Table.Name, ToSql());
            ServerConnection.Execute(sql);
        }
        /// <summary>
        /// Удаление колонки на сервере
        /// </summary>
        public virtual void Drop()
        {
            // The server drop runs first; the column leaves the in-memory list only after Execute
            // returns, so a failing statement keeps the list and the server in step.
            string sql = string.Format(DropTemplate, Table.Name, Name);
            ServerConnection.Execute(sql);
            Table.RemoveColumn(this);
        }
        /// <summary>
        /// Индекс создания колонки
        /// </summary>
        public virtual bool NeedCreateColumn => true;
        /// <summary>
        /// Sql-выражение для создания колонки
        /// </summary>
        /// <returns>Выражение</returns>
        public virtual string CreateSql()
        {
            // Only a column with a default value gets extra SQL; null here means nothing to add,
            // and TableBase.Create appends just a line break for it.
            return DefaultValue == null ? null : string.Format(CreateSqlTemplate, Table.Name, DefaultValue, Name);
        }
        /// <summary>
        /// Sql-выражение для удаления колонки
        /// </summary>
        /// <returns>Выражение</returns>
        public virtual string DropSql()
        {
            // The base column adds no statement to a table drop; TableBase.Drop then appends only
            // a line break for it.
            return null;
        }
        /// <summary>
        /// Шаблон sql-выражения для создания колонки
        /// </summary>
        protected abstract string CreateSqlTemplate { get; }
    }
}
