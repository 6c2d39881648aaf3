/*
 * Base class for objects whose fields live in one row of an in-memory table owned by a
 * PersistentObjectList. All field access goes through the DataItem in Data, which keeps original
 * values and converts GUID fields. A new object gets its own list with one fresh row, while the
 * other constructor attaches to an existing list and row. UID is the identity: it is generated
 * when empty, stored as a Guid and read back as a string, with FastId caching the text. Change
 * tracking, undo and accept or reject go to the DataItem, and write paths check that the list is
 * not read-only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.Serialization;
using VelvaVel.Utils;

namespace VelvaVel.Data.Persistence
{
    [DataContract]
    public class PersistentObject : IPersistentObject
    {
        /// <summary>
        /// Cached text of Object_ID; null means it has not been read yet.
        /// </summary>
        private string fastId;

        #region Родословная, инициализация объекта, копирование, прочие свойства.
        public DataItem Data { get; private set; }

        /// <summary>
        /// Re-attaches the object: if it already belongs to a list it is first removed from that
        /// list, then a new DataItem replaces the old one, so originals recorded there are dropped.
        /// </summary>
        internal void setDataRow(IDataRow dataRow, PersistentObjectList objectList)
        {
            if (List != null) ResetList(objectList);
            else List = objectList;

            Data = new DataItem(dataRow, this);
        }

        /// <summary>
        /// Virtual so derived types can change how the object leaves its current list.
        /// </summary>
        protected virtual void ResetList(PersistentObjectList newList)
        {
            List.removeObject(this);
            List = newList;
        }
        
        public PersistentObjectList List { get; private set; }

        /// <summary>
        /// True for objects built without data and for rows whose UID was empty; SetNew lets
        /// callers override it.
        /// </summary>
        public bool New { get; private set; }

        [Browsable(false)]
        public void SetNew(bool isNew)
        {
            New = isNew;
        }

        public string Object_ID
        {
            get
            {
                // Comes back as a string because UID is always among the NativeUIDs that DataItem
                // converts.
                object val = Data["UID"];
                if (val == null) return String.Empty;
                return (string)val;
            }
            set
            {
                // new Guid throws on null or malformed text, so nothing is stored and fastId keeps
                // its old value; the DataItem setter turns the Guid into text and parses it back
                // before storing.
                Data["UID"] = new Guid(value);
                fastId = value ?? String.Empty;
            }
        }

        public string FastId
        {
            get
            {
                // Read from Object_ID once and kept; the Object_ID setter refreshes it.
                if (fastId == null)
                {
                    fastId = Object_ID;
                }
                return fastId;
            }
        }

        public DateTime? CacheTimestamp
        {
            // The cast accepts both null and a boxed DateTime read from the row.
            get { return (DateTime?)Data[PersistentObjectFields.CacheTimestamp]; }
            set { Data[PersistentObjectFields.CacheTimestamp] = value; }
        }

        #endregion Родословная, инициализация объекта, копирование, прочие свойства.

        /// <summary>
        /// Создание нового объекта
        /// </summary>
        public PersistentObject()
        {
            // The list is created for the runtime type, so derived classes get their own mapping.
            New = true;
            PersistentObjectList objectList = new PersistentObjectList(this.GetType());
            //PrimaryList может отличаться от list в случае копирования объекта
            IDataRow dataRow = objectList.Table.NewRow();
            objectList.Table.Rows.Add(dataRow);
            // Accepting at once marks the fresh row Unchanged, so the empty row is not reported as
            // a pending addition.
            dataRow.AcceptChanges();

            initDataRow(dataRow, objectList);
        }

        /// <summary>
        /// Конструктор объекта для доступа к данным полученным из базы
        /// </summary>
        /// <param name="objectList"></param>
        /// <param name="dataItem"></param>
        public PersistentObject(PersistentObjectList objectList, DataItem dataItem)
        {
            // Only the row of dataItem is kept: initDataRow wraps it in a new DataItem, so
            // originals held in dataItem are not carried over.
            dataItem.persistentObject = this;
            initDataRow(dataItem.DataRow, objectList);
        }

        private void initDataRow(IDataRow dataRow, PersistentObjectList objectList)
        {
            // List must be set before the DataItem is used, since its indexers read
            // List.ObjectMappings.
            List = objectList;
            //Инициируем class dataItem
            Data = new DataItem(dataRow, this);
            //Если объект новый, генерируем Object_ID
            if (Data.DataRow.IsNull("UID"))
            {
                New = true;
                // Written to the row directly, bypassing DataItem's setter, so the generated ID is
                // not recorded as a change and no read-only check runs.
                Data.DataRow["UID"] = Guid.NewGuid();
            }
            else
            {
                New = false;
            }

            // Primes the FastId cache from the UID just read or generated.
            fastId = Object_ID;
        }


        /// <summary>
        /// Проверяет, равно ли значение в ячейке NULL.
        /// </summary>
        /// <param name="fieldName">Имя поля, в котором необходимо выполнить проверку.</param>
        /// <returns></returns>
        public bool IsNull(String fieldName)
        {
            // Checks the row directly for DBNull and treats an object without data as null.
            return Data == null || Data.DataRow.IsNull(fieldName);
        }

        public void SetNull(String fieldName)
        {
            checkReadOnly();
            // DataItem turns DBNull into null and records the old value only if it was not already
            // null.
            Data[fieldName] = System.DBNull.Value;
        }

        /// <summary>
        /// A null value is stored as DBNull through Data; any other value goes to the caller's
        /// valueSetter, which decides how to store it. The read-only check runs first on both
        /// paths.
        /// </summary>
        public void SetFieldValue<T>(String fieldName, T value, Action<T> valueSetter)
        {
            checkReadOnly();
            if (value == null)
            {
                Data[fieldName] = System.DBNull.Value;
            }
            else
            {
                valueSetter(value);
            }
        }

        //Метод создаёт копию объекта во внутренней таблице которой конечно уже точно нет 
        //(копия используется для работы в режимах «только чтение» - editMode) - НЕ VERSION!
        /// <summary>
        /// Создание копии объекта
        /// </summary>
        /// <returns></returns>
        protected PersistentObject Copy()
        {
            // The copy's row comes from ToTable, and a new list is built over that row's table
            // with the same object type.
            IDataRow dataRow = Data.DataRow.ToTable();

            //Важно чтобы все объекты одного класса 
            //бытли в одной таблице одного PersistentObjectList
            PersistentObjectList objectList = new PersistentObjectList(dataRow.Table, List.ObjectsType);
            List.SetRootList(objectList);
            PersistentObject copy = objectList.CreateObject(dataRow);
            // The cache timestamp is carried over explicitly to the copy.
            copy.CacheTimestamp = CacheTimestamp;

            return copy;
        }

        #region Методы отвечающие за отслеживание изменений в объекте.

        internal void checkReadOnly()
        {
            // The read-only rule belongs to the list, so every object in it shares it.
            List.checkReadOnly();
        }

        /// <summary>
        /// True while any field has a recorded original, i.e. since the last accept or reject.
        /// </summary>
        public bool HasChanges => Data.HasChanges;

        public bool IsChanged(String fieldName)
        {
            return Data.IsChanged(fieldName);
        }

        /// <summary>
        /// Returns the given names that changed; e.g. checking {"Name","Price"} when only Price
        /// changed gives {"Price"}. Names not passed in are never examined.
        /// </summary>
        public HashSet<String> GetChangedFiledsList(IEnumerable<String> checkedFieldNames)
        {
            HashSet<String> changedFields = new HashSet<string>();
            foreach (String fieldName in checkedFieldNames)
            {
                if (IsChanged(fieldName))
                {
                    changedFields.Add(fieldName);
                }
            }
            
            return changedFields;
        }

        public void UndoChange(String fieldName)
        {
            // Writes the original back through the setter and forgets it; an unchanged field is
            // left alone.
            Data.UndoChange(fieldName);
        }

        public Object GetSubField(params String[] fieldNames)
        {
            // Joins the names with dots into one column name, e.g. ("Address","City") reads the
            // column "Address.City".
            String fieldName = String.Join(".", fieldNames);
            return Data[fieldName];
        }

        public void SetSubField<T>(String[] fieldNames, T value)
        {
            String fieldName = String.Join(".", fieldNames);
            // A missing column is added with type T to the whole table, so every object in the
            // list gains it; the value is then written through Data so change tracking applies.
            if (!List.GetTable().Columns.Contains(fieldName))
            {
                List.GetTable().Columns.Add(fieldName, typeof(T));
            }

            Data[fieldName] = value;
        }
        #endregion Методы отвечающие за отслеживание изменений в объекте.

        #region Методы управляющие сохранением и загрузкой данных объекта (в-т.ч. из кэша)
        
        public object GetOriginalValue(string fieldName)
        {
            object origValue;

            // A changed field gives its recorded original; otherwise the current value is
            // returned, since it has not changed.
            if (!Data.TryGetOriginalValue(fieldName, out origValue))
            {
                origValue = Data[fieldName];
            }

            return origValue;
        }

        public void AcceptChanges()
        {
            // An object without data has nothing to accept, and no exception is raised.
            if(Data!=null)
                Data.AcceptChanges();
        }

        public void RejectChanges()
        {
            // Likewise, rejection is skipped when there is no data.
            if(Data!=null)
                Data.RejectChanges();
        }

        #endregion Методы управляющие сохранением и загрузкой данных объекта (в-т.ч. из кэша)
    }
}
