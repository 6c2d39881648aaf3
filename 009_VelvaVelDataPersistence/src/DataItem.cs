using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;

namespace VelvaVel.Data.Persistence
{
    /// <summary>
    /// Класс предназначен для работы со значениями полей объекта.
    /// Реализует хранение оригинальные (запрошенных из БД) значения полей.
    /// </summary>
    public class DataItem
    {
        internal PersistentObject persistentObject;
        
        private IDataRow row;

        [Browsable(false)]
        public IDataRow DataRow => row;

        /// <summary>
        /// Словарь используется для сохранения оригинальных значений при изменениях
        /// Для снижения потребления им памяти инициализация происходит лишь при изменении объекта.
        /// Оригинальные сохраняются именно для того чтобы не возникало необходимости считывания их из базы
        /// даже если объект полностью не загружен (грузятся только измёныённый атрибуты)
        /// </summary>
        Dictionary<string, Object> originals = null;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="row">Строка таблицы в которой расположены данные объекта</param>
        internal DataItem(IDataRow row)
        {
            this.row = row;
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="row">Строка таблицы в которой расположены данные объекта</param>
        /// <param name="persistentObject">Объект обработки которого выполняется</param>
        internal DataItem(IDataRow row, PersistentObject persistentObject)
        {
            this.row = row;
            this.persistentObject = persistentObject;
        }

        /// <summary>
        /// Возвращает оригинальное значение поля(атрибута) объекта
        /// </summary>
        /// <param name="fieldName">Поле объекта для которого нужно вернуть оригинальное значение</param>
        public bool TryGetOriginalValue(string fieldName, out object val)
        {
            // Returns true with a null value when the field was changed from null.
            val = null;

            if (this.originals == null) return false;

            if (this.originals.TryGetValue(fieldName, out val))
            {
                if (val != null)
                {
                    ObjectMappings objMap = persistentObject.List.ObjectMappings;

                    // Native UIDs are stored as Guid, so the saved value is handed out as a
                    // string, the same as the indexer.
                    if (objMap.NativeUIDs.Contains(fieldName))
                        val = ((Guid)val).ToString();
                }
                
                return true;
            }
                    
            return false;
        }

        /// <summary>
        /// Необходимо чтобы напрямую 
        /// 1. можно было выполнять операции сравнения с константами заранее 
        ///    прследив (при выполнении запроса) has_changes='true'
        /// 
        /// 2. можно было вместо сравнения booolean выполнять приведение из dynamic к bool
        ///    предотвращая возникновение исключения и не считая isNull = 'false'
        /// 
        /// </summary>
        /// <param name="fieldName">Поле объекта для которого нужно вернуть значение</param>
        /// <returns>Значение поля объекта</returns>
        public object this[string fieldName]
        {
            get
            {
                object val;

                try
                {
                    val = row[fieldName];
                }
                catch (RowNotInTableException)
                {
                    // Touching a row that has already been removed from its table means the object
                    // has been deleted.
                    throw new ObjectRemovedException();
                }

                // DBNull is shown to callers as null.
                if (val == System.DBNull.Value) return null;

                ObjectMappings objMap = persistentObject.List.ObjectMappings;

                // A value that is not a Guid in a native UID column would make this cast throw.
                if (objMap.NativeUIDs.Contains(fieldName))
                {
                    string val2 = ((Guid)val).ToString();
                    return val2;
                }
                
                return val;
            }
            set
            {
                bool lockTaken = false;

                // The list's monitor is taken only when the list is marked synchronized; otherwise
                // writes are not locked.
                if (persistentObject != null && persistentObject.List != null &&
                    persistentObject.List.IsSynchronized)
                {
                    Monitor.Enter(persistentObject.List, ref lockTaken);
                }

                try
                {
                    checkReadOnly();

                    try
                    {
                        object curVal = row[fieldName];

                        if (curVal == System.DBNull.Value) curVal = null;

                        object newValue = (value == System.DBNull.Value) ? null : value;

                        // A Guid is first turned into a string so it follows the same parse path
                        // as string input.
                        if (newValue is Guid) newValue = newValue.ToString();

                        if (newValue!=null)
                        {
                            ObjectMappings objMap = persistentObject.List.ObjectMappings;

                            if (objMap.NativeUIDs.Contains(fieldName))
                            {
                                Guid newGuidVal;

                                // Text that does not parse as a Guid is stored as NULL without any
                                // error.
                                if (Guid.TryParse((string)newValue, out newGuidVal))
                                    newValue = newGuidVal;
                                else
                                    newValue = null;
                            }
                        }

                        // The row is written only when the values differ.
                        if (ValuesDiffer(curVal, newValue))
                        {
                            if(originals==null) originals = new Dictionary<string, object>();
                            // Only the first original is kept, so later writes never overwrite the
                            // value from before the first change.
                            if(!originals.ContainsKey(fieldName)) originals.Add(fieldName, curVal);
                            row[fieldName] = newValue ?? DBNull.Value;
                        }
                    }
                    catch (RowNotInTableException)
                    {
                        throw new ObjectRemovedException();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(persistentObject.List);
                    }
                }
            } 
        }

        private void checkReadOnly()
        {
            persistentObject.List.checkReadOnly();
        }

        /// <summary>
        /// Returns true when the values differ; two nulls count as equal.
        /// </summary>
        internal bool ValuesDiffer(object originalVal, object curentVal)
        {
            if (originalVal == null && curentVal == null) return false;
            if (originalVal != null && curentVal != null) return !originalVal.Equals(curentVal);
            return true;
        }

        /// <summary>
        /// Clears the saved originals after the row accepts, so HasChanges turns false.
        /// </summary>
        internal void AcceptChanges()
        {
            row.AcceptChanges();
            if (originals != null) originals.Clear();
        }

        internal void RejectChanges()
        {
            // The default in-memory row keeps no originals of its own, so the kept ones are written
            // back first; a System.Data row then rejects to its own.
            if (originals != null) foreach (var fieldName in originals.Keys.ToList()) UndoChange(fieldName);
            row.RejectChanges();
        }
        
        internal bool HasChanges => (originals != null && originals.Count > 0);
        
        internal bool IsChanged(string fieldName)
        {
            return (originals != null && originals.ContainsKey(fieldName));
        }

        /// <summary>
        /// Writes the original back through the indexer, which adds nothing because the key already
        /// exists, then drops the entry so the field is no longer counted as changed.
        /// </summary>
        internal void UndoChange(string fieldName)
        {
            if (IsChanged(fieldName))
            {
                this[fieldName] = originals[fieldName];
                originals.Remove(fieldName);
            }
        }
    }
}
