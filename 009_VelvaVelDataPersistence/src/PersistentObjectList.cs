using VelvaVel.Data.Persistence.Versioned;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace VelvaVel.Data.Persistence
{
    /// <summary>
    /// Представляет список объектов PersistentObject. 
    /// Используется для работы с множествами записей в базе данных.
    /// </summary>
    [DebuggerDisplay("Count = \"{Count}\" Type = \"{ObjectsType}\"")]
    public class PersistentObjectList : IEnumerable, IEnumerator
    {
        /// <summary>
        /// Родительский, в рамках котого создается объект списка. 
        /// Является первым списком в последовательной цепочке создания объетков через конструктор NewPersistentObject() или копированием. 
        /// Используется при необходимости проверить типы списков объектов при копировании, когда объекты создаются не внутри одного списка.
        /// </summary>
        private PersistentObjectList rootList = null;

        /// <summary>
        /// Карта объектов, индексированная по UID объекта.
        /// </summary>
        private Hashtable objects;

        /// <summary>
        /// When true, every mutating member (indexer setter, NewObject, Add, CopyObject, Remove)
        /// throws through checkReadOnly; reads and Sort/Filter changes are still allowed.
        /// </summary>
        private bool readOnly = false;

        /// <summary>
        /// Ссылается на таблицу, из которой были получены все отображения объектов.
        /// </summary>
        private IDataTable table;
		
		/// <summary>
		/// Types whose rows this list accepts. Starts with objectsType; copyData adds a derived
		/// type after merging its columns into the table, so each subtype's columns are checked
		/// only once.
		/// </summary>
		private List<Type> supportedTypes;

		/// <summary>
		/// Тип объекта, для которого был создан PersistentObjectList. 
		/// В этот список могут попадать записи, сгененрированные любыми объектами, отнаследованными от объекта objectsType. 
		/// При попытке вставить запись, сгенерированную неподходящим типом объекта, возникает ошибка.
		/// </summary>
		private Type objectsType;

        /// <summary>
        /// Отображения объекта в рамках работы с данной мета моделью.
        /// </summary>
        internal ObjectMappings ObjectMappings { get; private set; }
        /// <summary>
        /// Attention! Использовать только для вычленения конкретных колонок из таблицы.
        /// </summary>
        protected internal IDataTable Table
        {
            get { return table; }
        }
        /// <summary>
        /// Тип объекта, сгенерированного в рамках данного списка.
        /// </summary>
        public Type ObjectsType
        {
            get { return objectsType; }
        }
        /// <summary>
        /// Возвращает или задает является ли данный список доступным только для чтения.
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }
        /// <summary>
        /// According thread synchronization
        /// </summary>
        private bool isSynchronized;
        /// <summary>
        /// Gets/sets need thread synchronization
        /// </summary>
        public bool IsSynchronized
        {
            get { return isSynchronized; }
            set { isSynchronized = value; }
        }
        /// <summary>
        /// Возвращает данные о записях.
        /// </summary>
        public IDataView View
        {
            get { return table.DefaultView; }
        }
        /// <summary>
        /// Возвращает или задает сортировку записей.
        /// </summary>
        public string Sort
        {
            get { return this.View.Sort; }
            set { this.View.Sort = value; }
        }
        /// <summary>
        /// Возвращает или задает фильтр записей.
        /// </summary>
        public string Filter
        {
            get { return this.View.RowFilter; }
            set { this.View.RowFilter = value; }
        }
        /// <summary>
        /// Возвращает количество записей.
        /// </summary>
        public int Count
        {
            get { return this.View.Count; }
        }
        /// <summary>
        /// Возвращает объект по его порядковому номеру в множестве.
        /// </summary>
        /// <param name="index">Порядковый номер объекта в множестве</param>
        /// <returns>Объект подходящего типа</returns>
        public PersistentObject this[int index]
        {
            get
            {
                // Only negative indices and an empty table return null; an index past the view's
                // Count is passed on to the view. The check counts table rows, not view rows, so a
                // filter that hides every row still reaches the view.
                if (index > -1 && this.table.Rows.Count > 0)
                {
                    IDataRow row = this.View[index].Row;
                    // Wrappers are cached by UID string, so repeated reads of one row return the
                    // same PersistentObject instance instead of building a new one each time.
                    string uid = this.getID(row);
                    if (!objects.ContainsKey(uid))
                        return this.CreateObject(row);
                    else
                        return (PersistentObject)objects[uid];
                }
                else
                    return null;
            }
        }
        /// <summary>
        /// Возвращает объект по его уникальному идентификатору в множестве.
        /// </summary>
        /// <param name="uid">Уникальный идентификатор объекта</param>
        /// <returns>Объект подходящего типа или null, если такого объекта не существует</returns>
        public PersistentObject this[string uid]
        {
            get
            {
                if ( objects.ContainsKey( uid ) )
                {
                    return (PersistentObject)objects[ uid ];
                }
                else if ( objects.Count == table.Rows.Count )
                {
                    return null;
                }
                else
                {
                    IDataRow row = table.FindByKey(uid);
                    if (row != null)
                        return this.CreateObject(row);
                    else
                        return null;
                }
            }
            set
            {
                this.checkReadOnly();

                // setData only updates a row that already exists under this UID; it returns null
                // for an unknown UID, and then the setter does nothing and adds no row.
                IDataRow copyedRow = this.setData(value);
                if (copyedRow != null)
                {
                    // The object is rebound to this list's row, so later edits go to this table
                    // and not to the source list.
                    value.setDataRow(copyedRow, this);
                    objects[value.Object_ID] = value;
                }
            }
        }
        /// <summary>
        /// Указатель на текущий обрабатываемый элемент. Используется для итерации по записям
        /// </summary>
        private int curPos = -1;

        /// <summary>
        /// Создает PersistentObjectList для типа класса указанного в PersistentObject.
        /// </summary>
        /// <param name="objectsType">Тип PersistentObject, для которого создается список.</param>
        public PersistentObjectList(Type objectsType)
        {
            this.objects = new Hashtable();
            this.objectsType = objectsType;

            this.supportedTypes = new List<Type>();
            this.supportedTypes.Add(objectsType);

            // The mappings are looked up by the type's full name, so objectsType must be
            // registered in the current DataMapping.
            this.ObjectMappings = DataMapping.Current.GetDataMapping(objectsType.FullName);

            var dataTable = new SnapshotDataTable();
            // Every table carries a Guid "UID" column, which getID, FindByKey and copyData rely
            // on, and a cache timestamp column. Both come before the mapped fields.
            dataTable.Columns.Add("UID", typeof(Guid));
            dataTable.Columns.Add(PersistentObjectFields.CacheTimestamp, typeof(DateTime));
            foreach (ObjectMapping objectMapping in ObjectMappings.Mappings)
            {
                foreach (FieldMapping fieldMapping in objectMapping.FieldsMapping)
                {
                    // Fields listed as native UIDs become Guid columns whatever the property type;
                    // every other mapped field must exist as a public property or construction
                    // fails.
                    if (ObjectMappings.NativeUIDs.Contains(fieldMapping.FieldName))
                    {
                        dataTable.Columns.Add(fieldMapping.FieldName, typeof(Guid));
                    }
                    else
                    {
                        var propertyInfo = objectsType.GetProperty(fieldMapping.FieldName);
                        if (propertyInfo == null)
                        {
                            throw new Exception($"Класс {objectsType.FullName} не имеет свойства {fieldMapping.FieldName}");
                        }
                        // Nullable properties are stored by their underlying type, because a table
                        // column holds nulls as DBNull and cannot be typed Nullable<T>. For
                        // example, int? becomes an int column.
                        dataTable.Columns.Add(fieldMapping.FieldName, Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType);
                    }
                }
            }
            table = dataTable;
            // A list built from scratch is its own root; SchemaEquals compares roots to decide
            // whether whole rows can be copied as item arrays.
            this.rootList = this;
        }
        /// <summary>
        /// Создает PersistentObjectList для типа класса указанного в PersistentObject на основе табличных данных.
        /// </summary>
        /// <param name="dataTable">Таблица, данные которой будут переданы в список.</param>
        /// <param name="objectsType">Тип PersistentObject, для которого создается список.</param>
        public PersistentObjectList(IDataTable dataTable, Type objectsType)
        {
            this.objects = new Hashtable();
            this.objectsType = objectsType;

            this.table = dataTable;
            this.rootList = this;

            this.supportedTypes = new List<Type>();
            this.supportedTypes.Add(objectsType);

            this.ObjectMappings = DataMapping.Current.GetDataMapping(objectsType.FullName);
        }


        #region IEnumerable Members

        /// <summary>
        /// Возвращает IEnumerator для обхода множества объектов.
        /// </summary>
        /// <returns>IEnumerator</returns>
        public IEnumerator GetEnumerator()
        {
            // The list is its own enumerator, so two foreach loops over the same list, nested or
            // concurrent, share one cursor and disturb each other.
            this.Reset();
            return this;
        }
        /// <summary>
        /// Сбрасывает указатель на текущую позицию.
        /// </summary>
        public void Reset()
        {
            curPos = -1;
        }
        #endregion

        #region IEnumerator Members

        /// <summary>
        /// Возвращает текущий объект, на который ссылается IEnumerator.
        /// </summary>
        public object Current
        {
            // Goes through the positional indexer, so Current follows the sorted and filtered
            // view, not raw table order.
            get { return this[curPos]; }
        }
        /// <summary>
        /// Устанавливает указатель на следующий элемент списка.
        /// </summary>
        /// <returns>True, если указатель установлен на последующий элемент, False, если иначе.</returns>
        public bool MoveNext()
        {
            if (Count > 0)
            {
                curPos++;
                bool canExecute = curPos < Count;

                // Running off the end resets the cursor, so a finished enumeration can start again
                // without an explicit Reset.
                if (!canExecute) Reset();
                return canExecute;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Итерирует обертки для строк таблицы, которые содержатся непосредственно в таблице.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<PersistentObject> EnumerateNative()
        {
            // Walks table rows directly, ignoring the view's Sort and Filter, unlike the indexer
            // and the enumerator.
            foreach (IDataRow row in this.Table.Rows)
            {
                var id = this.getID(row);
                if (!objects.ContainsKey(id))
                    yield return this.CreateObject(row);
                else
                    yield return (PersistentObject)objects[id];
            }
        }

        /// <summary>
        /// Возвращает внутреннюю таблицу данных.
        /// </summary>
        /// <returns></returns>
        public IDataTable GetTable()
        {
            // Handing out the raw table makes this list its own root again, so copies sharing its
            // old root no longer count as schema-equal.
            this.rootList = this;
            return table;
        }

        /// <summary>
        /// Указывает на корневой список, на основании которого сгенерирован данный список.
        /// </summary>
        /// <param name="list">Список объектов.</param>
        internal void SetRootList(PersistentObjectList list)
        {
            // Passes this list's root on to the new list, so copies made from one list stay
            // schema-equal and copy rows as whole item arrays.
            list.rootList = this.rootList;
        }
        /// <summary>
        /// Сравнивает 2 списка по корневым спискам.
        /// </summary>
        /// <param name="list">Список объектов</param>
        /// <returns>True, если равны.</returns>
        internal bool SchemaEquals(PersistentObjectList list)
        {
            return this.rootList.Equals(list.rootList);
        }
        /// <summary>
        /// Создает объект соответствующего типа и добавляет его в коллекцию.
        /// </summary>
        /// <param name="row">Строка из таблицы данных.</param>
        /// <returns>Объект, созданный на основании строки.</returns>
        internal PersistentObject CreateObject(IDataRow row)
        {
            // Every PersistentObject subtype must have a constructor taking (PersistentObjectList,
            // DataItem); Activator throws MissingMethodException otherwise.
            object[] parameters = new object[] { this, new DataItem(row) };
            PersistentObject rv = (PersistentObject)System.Activator.CreateInstance(
                this.objectsType, parameters);

            // Hashtable.Add throws on a duplicate key, so callers must check the cache first, as
            // the indexers and Select do, or drop the entry first, as CopyObject does.
            objects.Add( rv.Object_ID, rv );

            return rv;
        }
        /// <summary>
        /// Поиск строки в таблице данных по ключу.
        /// </summary>
        /// <param name="id">Ключ.</param>
        /// <returns>Строка таблицы данных или null.</returns>
        private IDataRow FindRow(string id)
        {
            // A row without a UID is reported as not found rather than being looked up.
            if(string.IsNullOrEmpty(id)) return null;

            PersistentObject po = (PersistentObject) objects[ id ];
            // A cached wrapper returns its own bound row, which avoids a key lookup in the table.
            if( po != null ) return po.Data.DataRow;
            else if( objects.Count == table.Rows.Count )
            {
                return null;
            }
            else
            {
                IDataRow row = this.table.FindByKey(id);
                if (row != null) return row;
                else return null;
            }
        }
        /// <summary>
        /// Установка соответствующих значений в подходящие колонки таблицы данных.
        /// </summary>
        /// <param name="value">PersistentObject объект, не являющийся частью данного списка.</param>
        /// <returns>Строка в таблице данных.</returns>
        private IDataRow setData(PersistentObject value)
        {
            IDataRow copyedRow = FindRow(value.Object_ID);
            if (copyedRow != null)
            {
                if (this.SchemaEquals(value.List))
                {
                    // With the same root, the column layouts match by position, so the whole item
                    // array can be copied in one step.
                    copyedRow.ItemArray = value.Data.DataRow.ItemArray;
                    return copyedRow;
                }
                Type tType = value.GetType();
                // When roots differ, the type is checked and the values are copied only into
                // columns the source row also has; other columns keep their current values.
                if (!tType.Equals(this.objectsType) && !this.objectsType.IsAssignableFrom(tType))
                {
                    throw new Exception( "Тип объекта и списка не совпадают." );
                }

                foreach (IDataColumn column in this.table.Columns)
                {
                    if (value.Data.DataRow.Table.Columns.Contains(column.ColumnName))
                        copyedRow[column.ColumnName] = value.Data.DataRow[column.ColumnName];
                }
            }
          
            return copyedRow;
        }
        /// <summary>
        /// Возвращает true, если таблица содержит запись с таким идентификатором.
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public bool Contains(string uid)
        {
            return this.FindRow(uid) != null;
        }
        /// <summary>
        /// Создает PersistentObject с типом ObjectsType и добавляет его в текущую коллекцию.
        /// </summary>
        /// <returns>PersistentObject созданного типа.</returns>
        public PersistentObject NewObject()
        {
            this.checkReadOnly();

            // The row is created before the object, so the constructor can fill it, including its
            // UID, before it is attached to the table and cached under Object_ID.
            object[] parameters = new object[] { this, new DataItem(table.NewRow()) };
            PersistentObject rv = System.Activator.CreateInstance(this.objectsType, parameters) as PersistentObject;

            table.Rows.Add(rv.Data.DataRow);
            objects.Add( rv.Object_ID, rv );
            return rv;
        }

        public PersistentObject NewObject<T>(Func<PersistentObjectList, DataItem, T> constructor, Guid id) where T : PersistentObject
        {
            this.checkReadOnly();

            // The factory delegate avoids reflection. The id is set after the row is added, so the
            // object is cached under the given id and not under any id the constructor assigned.
            PersistentObject rv = constructor(this, new DataItem(table.NewRow()));

            table.Rows.Add(rv.Data.DataRow);
            rv.Object_ID = id.ToString();
            objects.Add(rv.Object_ID, rv);
            return rv;
        }

        /// <summary>
        /// Добавляет объект в текущую коллекцию.
        /// </summary>
        /// <param name="persistentObject">Объект, который необходимо добавить.</param>
        public void Add(PersistentObject persistentObject)
        {
            this.checkReadOnly();

            // copyData always adds a new row, so adding an object whose UID is already in this
            // list puts a second row in the table, and the cache Add then throws.
            IDataRow row = copyData(persistentObject);
            persistentObject.setDataRow(row, this);
            objects.Add(persistentObject.Object_ID, persistentObject);
        }
        /// <summary>
        /// Создает описание PersistentObject на основании PersistentObject не являющегося частью данного списка.
        /// </summary>
        /// <param name="persistentObject">PersistentObject, описание которого хранится вне данного списка.</param>
        public void CopyObject(PersistentObject persistentObject)
        {
            this.checkReadOnly();

            // An existing row is overwritten and its stale wrapper dropped, so CreateObject can
            // cache a fresh wrapper; otherwise a new row is added. The passed-in object itself
            // stays bound to its own list.
            IDataRow copyedRow = setData(persistentObject);
            if (copyedRow != null)
                objects.Remove(persistentObject.Object_ID);
            else
                copyedRow = copyData(persistentObject);

            this.CreateObject(copyedRow);
        }

        /// <summary>
        /// Копирует данные, только обеспечивая совместимость типов объектов, причем поддерживаются дочерние объекты.
        /// </summary>
        /// <param name="persistentObject">PersistentObject, данные которого необходимо добавить.</param>
        /// <returns>Строка данных.</returns>
        private IDataRow copyData(PersistentObject persistentObject)
        {
            IDataRow row = this.table.NewRow();
            IDataRow sourceRow = persistentObject.Data.DataRow;

            if (this.SchemaEquals(persistentObject.List))
            {
                row.ItemArray = sourceRow.ItemArray;
                this.table.Rows.Add(row);
                return row;
            }
            else
            {
                Type tType = persistentObject.GetType();
                IDataTable sourceTable;

                //попытка сделать возможность вставлять объект в список, совместимый с типом объекта, хотя и не один тип. По факту из-за базового типа типы списков могут быть разными.
                if (!tType.FullName.Equals(this.objectsType.FullName))
                {
                    if (this.objectsType.IsAssignableFrom(tType))
                    {
                        if (!this.supportedTypes.Contains(tType))
                        {
                            foreach (IDataColumn column in sourceRow.Table.Columns)
                            {
                                if (this.table.Columns.Contains(column.ColumnName))
                                {
                                    IDataColumn pColumn = this.table.Columns[column.ColumnName];
                                    if (pColumn.DataType != column.DataType)
                                    {
                                        throw new Exception("Тип объекта и списка не совместимы: колонка " + pColumn.ColumnName + " в объекте и списке имеет разный тип.");
                                    }
                                }
                                else
                                {
                                    // Adding the column changes the schema for every row already
                                    // in the table; existing rows get DBNull in it.
                                    this.table.Columns.Add(column.ColumnName, column.DataType);
                                }
                            }
                            this.supportedTypes.Add(tType);
                        }
                    }
                }
                if (!this.supportedTypes.Contains(tType))
                    throw new Exception("Тип объекта и списка не совпадают.");

                // A row without a UID could not be found or cached later, so it is refused before
                // anything is added.
                if (sourceRow.IsNull( "UID" ) ) throw new ArgumentException( "Invalid persistentObject" );
                sourceTable = sourceRow.Table;

                //копируем все колонки объекта, на основании списка
                foreach (IDataColumn column in this.table.Columns)
                {
                    if (sourceTable.Columns.Contains(column.ColumnName))
                    {
                        row[column.ColumnName] = sourceRow[column.ColumnName];
                    }
                    else
                    {
                        // Columns the source table lacks are set to DBNull explicitly, rather than
                        // left at the column default.
                        row[column.ColumnName] = DBNull.Value;
                    }
                }


                this.table.Rows.Add(row);
                return row;
            }
        }
        /// <summary>
        /// Удаляет объект из текущей коллекции.
        /// </summary>
        /// <param name="persistentObject">Объект, который необходимо удалить.</param>
        public void Remove(PersistentObject persistentObject)
        {
            this.checkReadOnly();

            if (persistentObject == null)
                throw new ArgumentNullException("persistentObject");
            string id = persistentObject.Object_ID;
            IDataRow row = null;
            if (this.Equals(persistentObject.List))
                row = persistentObject.Data.DataRow;
            else
                row = FindRow(id);
            if (row != null)
            {
                row.Delete();
                // AcceptChanges runs right after Delete, so the deletion is committed in memory
                // and the row is removed from the table. The table no longer holds it as a pending
                // delete for later saving.
                table.AcceptChanges();
                objects.Remove(id);
            }
        }
        /// <summary>
        /// Удаляет объект из таблицы объектов
        /// </summary>
        /// <param name="obj">Объект, ссылка на который нужно удалить</param>
        internal void removeObject(PersistentObject obj)
        {
            objects.Remove( obj.Object_ID );
        }
        /// <summary>
        /// Выбирает объекты из базы данных по выражению для поиска.
        /// </summary>
        /// <param name="filterExpression">Фильтр поиска объектов</param>
        /// <returns></returns>
        public PersistentObject[] Select(string filterExpression, bool isValuesEncoded = false)
        {
            return this.Select(filterExpression, null, isValuesEncoded);
        }
        /// <summary>
        /// Выбирает объекты из базы данных по выражению для поиска с сортировкой.
        /// </summary>
        /// <param name="filterExpression">Фильтрация</param>
        /// <param name="sortExpresion">Сортировка</param>
        /// <returns></returns>
        public PersistentObject[] Select(string filterExpression, string sortExpresion, bool isValuesEncoded = false)
        {
            IDataRow[] rows = sortExpresion == null ? table.Select(filterExpression, isValuesEncoded) : table.Select(filterExpression, sortExpresion, isValuesEncoded);
            PersistentObject[] po = new PersistentObject[rows.Length];

            for (int i = 0; i < po.Length; i++)
            {
                try
                {
                    // Rows whose UID cannot be read because the row is gone leave a null slot, so
                    // the result can contain nulls while keeping its length equal to the row
                    // count.
                    string uid = getID(rows[i]);
                    po[i] = objects.ContainsKey(uid) ? (PersistentObject)(objects[uid]) : CreateObject(rows[i]);
                }
                catch (ObjectRemovedException)
                {
                }
            }
			
            return po;
        }
        /// <summary>
        /// Создает копию текущего списка.
        /// PersistentObject в новом списке будут ссылаться на исходный.
        /// </summary>
        /// <returns>Копия текущего PersistenObjectList.</returns>
        public PersistentObjectList Copy()
        {
            // The copy shares this list's root, so objects copied between the two lists take the
            // item-array path. It starts with an empty cache, so its wrappers are new objects.
            var list = new PersistentObjectList(table.Copy(), objectsType);
            SetRootList(list);

            return list;
        }
        /// <summary>
        /// Создает копию текущего списка по определенному условию.
        /// PersistentObject в новом списке будут ссылаться на исходный.
        /// </summary>
        /// <param name="filterExpretion">Фильтр копирования.</param>
        /// <returns>Копия текущего PersistenObjectList.</returns>
        public PersistentObjectList Copy(string filterExpretion, bool isValuesEncoded = false)
        {
            return this.Copy(filterExpretion, string.Empty, isValuesEncoded);
        }
        /// <summary>
        /// Создает копию текущего списка по определенному условию.
        /// PersistentObject в новом списке будут ссылаться на исходный.
        /// </summary>
        /// <param name="filterExpression">Фильтр копирования.</param>
        /// <param name="sortExpresion">Правила сортировки.</param>
        /// <returns>Копия текущего PersistenObjectList.</returns>
        public PersistentObjectList Copy(string filterExpression, string sortExpresion, bool isValuesEncoded = false)
        {
            var sourceView = table.CreateView();
            sourceView.RowFilter = filterExpression;
            sourceView.Sort = sortExpresion;

            // ToTable takes only the filtered rows, in sorted order, into the new list's table.
            var newList = new PersistentObjectList(sourceView.ToTable(), objectsType);
            SetRootList(newList);

            return newList;
        }
        /// <summary>
        /// Проверка возможности записи в объект.
        /// </summary>
        internal void checkReadOnly()
        {
            if (this.ReadOnly) throw new Exception("Object is ReadOnly");
        }
        /// <summary>
        /// Возвращает строку содержащую информацию об объекте.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("Type='" + objectsType.ToString() + "'");
            strBuilder.AppendLine();
            strBuilder.Append("Count=" + Count.ToString());

            return strBuilder.ToString();
        }
        internal string getID(IDataRow row)
        {
            try
            {
                var id = row["UID"];
                // A DBNull UID maps to an empty string, which FindRow treats as not found.
                if (id == DBNull.Value) return string.Empty;
                return ((Guid)id).ToString();
            }
            catch (Exception ex)
            {
                // A null row here means the object's row is gone; it is raised as
                // ObjectRemovedException, which Select skips.
                if (row == null)
                {
                    throw new ObjectRemovedException("Error on get object Id value: data row is null", ex);
                }
                throw;
            }
        }

        /// <summary>
        /// Создает копию данного списка, таблица которого поддерживает версионность.
        /// </summary>
        /// <returns></returns>
        public PersistentObjectList CreateVersion()
        {
            var versionedDataTable = table as ICanCreateVersion;
            if (versionedDataTable == null)
            {
                throw new NotSupportedException();
            }

            // The versioned copy does not call SetRootList, so it is its own root and is not
            // schema-equal to this list.
            return new PersistentObjectList(versionedDataTable.CreateVersion(), objectsType);
        }

        /// <summary>
        /// Фиксирует все изменения внесенные в данный список, для версионных списков.
        /// </summary>
        public void CommitChanges()
        {
            var versionedDataTable = table as VersionedDataTable;
            if (versionedDataTable == null)
            {
                throw new NotSupportedException();
            }

            versionedDataTable.TryCommitChanges();
        }
        /// <summary>
        /// Создает слепок текущего состояния списка (таблицы).
        /// </summary>
        /// <returns></returns>
        public VersionedDataTableMemento CreateVersionMemento()
        {
            var versionedDataTable = table as VersionedDataTable;
            if (versionedDataTable == null)
            {
                throw new NotSupportedException();
            }
            return versionedDataTable.CreateMemento();
        }

    }
}
