using Newtonsoft.Json;
using FENVENIA;
using EVROLIN.App.Object;
using EVROLIN.App.Utils.DateTimeUtils;
using VelvaVel.Data.Persistence;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using EVROLIN.App.Serialization;
using System.Linq.Expressions;
using System.Collections.Concurrent;
using System.Reflection.Emit;
using EVROLIN.App.Log;

namespace EVROLIN.App
{
    /// <summary>
    /// Базовый класс, от которого наследуются бизнес-объекты из базы
    /// </summary>
    [LogObject(true)]
    [DebuggerDisplay("UID = \"{UID}\" ObjectName = \"{ObjectName}\"")]
    public abstract class DataObject : PersistentObject, IHasKey<Guid>
    {
        /// <summary>
        /// Список ошибок и валидации Notification
        /// </summary>
        private List<Validation.ValidationProblem> problems;

        /// <summary>
        /// Флаг устанавливается, если объект был удален
        /// </summary>
        protected bool deleted = false;

        #region Constructors
        /// <summary>
        /// Создает новый экземпляр класса DataObject.
        /// <remarks>Использовать только для создани новых объектов</remarks>
        /// </summary>
        public DataObject()
        {
            CancelEvent = false;
            problems = new List<Validation.ValidationProblem>();
        }

        /// <summary>
        /// Создает новый экземпляр класса DataObject с привязкой к ObjectList и DataItem.
        /// <remarks>Использовать только для создани новых объектов</remarks>
        /// </summary>
        /// <param name="objectList">List к которому принадлежит объект</param>
        /// <param name="dataItem">DataItem объекта</param>
        public DataObject(PersistentObjectList objectList, DataItem dataItem)
            : base(objectList, dataItem)
        {
            CancelEvent = false;
            problems = new List<Validation.ValidationProblem>();
        }

        #endregion
        #region Props
        /// <summary>
        /// Полное имя типа объекта
        /// </summary>
        [JsonPropertyAttribute()]
        public string ObjectType
        {
            get
            {
                return this.GetType().FullName;
            }
        }

        /// <summary>
        /// UID объектов присутствует в любом классе
        /// </summary>
        [JsonPropertyAttribute()]
        public virtual string UID
        {
            get
            {
                return Object_ID;
            }
            private set
            {
                Object_ID = value;
            }
        }

        /// <summary>
        /// An empty or whitespace id maps to Guid.Empty; a non-empty id that is not a valid GUID
        /// throws a FormatException.
        /// </summary>
        public virtual Guid Id => string.IsNullOrWhiteSpace(Object_ID) ? Guid.Empty : new Guid(Object_ID);

        protected void SetUID(Guid uid)
        {
            UID = uid.ToString();
        }


        /// <summary>
        /// Имя объекта используется если объект отображается в браузере
        /// </summary>
        public virtual string ObjectName
        {
            get
            {
                // Example output: "Ns.Order: 1b2c..."; a null UID leaves only the type name and
                // colon.
                return String.Format("{0}: {1}", GetType().FullName, UID);
            }
        }

        /// <summary>
        /// Сообщение об ошибке полученного объекта
        /// </summary>
        public virtual string ValidationErrorMessage
        {
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Объект был удален
        /// </summary>
        public bool Deleted
        {
            get
            {
                return deleted;
            }
        }

        /// <summary>
        /// Отменяет дальнешую обработку объекта внутри обработчка событий
        /// </summary>
        public bool CancelEvent
        {
            get;
            set;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Удаляет объект из базы
        /// </summary>
        public virtual void Delete()
        {
            deleted = true;
        }

        /// <summary>
        /// Создает копию объекта, обернутую в DataObject
        /// </summary>
        public DataObject Copy()
        {
            // For cached synchronized lists, copying happens under the list lock so that no other
            // thread changes the row mid-copy.
            if (List.IsSynchronized)
            {
                lock (List)
                {
                    return (DataObject)base.Copy();
                }
            }
            else
            {
                return (DataObject)base.Copy();
            }
        }

        /// <summary>
        /// Создает копию объекта, обернутую в DataObject
        /// </summary>
        public T Copy<T>()
            where T : DataObject //приведение к DataObject не нужно, т.к. все DAO наследуются от него
        {
            if (List.IsSynchronized)
            {
                lock (List)
                {
                    return (T)base.Copy();
                }
            }
            else
            {
                return (T)base.Copy();
            }
        }

        /// <summary>
        /// Копирует объект в указанный список
        /// </summary>
        /// <param name="objectList">Список, в который копируется объект</param>
        public void CopyTo(PersistentObjectList objectList)
        {
            if (objectList.IsSynchronized)
            {
                lock (objectList)
                {
                    objectList.CopyObject(this);
                }
            }
            else
            {
                objectList.CopyObject(this);
            }
        }

        public void CopyTo(FENVENIA.FENVENIAList list)
        {
            // The direct cast throws InvalidCastException for other FENVENIAList types and never yields
            // null, except when list itself is null.
            var copyTo = ((FENVENIAListImpl)list);
            if (copyTo == null)
                throw new InvalidOperationException("Неизвестный список");

            this.CopyTo(copyTo.ObjectList);
        }

        /// <summary>
        /// Перемещает объект в новый список
        /// </summary>
        protected override void ResetList(PersistentObjectList newList)
        {
            if (List.IsSynchronized)
            {
                // Objects in a synchronized list cannot be moved, because moving would remove them
                // from the shared list.
                throw new NotSupportedException("Нельзя перемещать объект из кэша в другой список (" + GetType().FullName + ").");
            }
            base.ResetList(newList);
        }

        /// <summary>
        /// Возвращает список ошибок и проверок
        /// </summary>
        public List<Validation.ValidationProblem> Problems
        {
            get
            {
                return problems;
            }
        }

        /// <summary>
        /// Проверяет объект на ошибки
        /// </summary>
        /// <returns>Если проверка не прошла возвращает False</returns>
        public virtual bool Validate()
        {
            return true;
        }

        public string ProblemsToString()
        {
            string problemsString = String.Empty;
            foreach (var problem in Problems)
                problemsString += "<br>" + problem.ErrorMessage;

            return problemsString;
        }
        #endregion

        #region Get/Set field

        /// <summary>
        /// Возвращает дату из указанного поля. Для null полей возвращает Nothing
        /// </summary>
        /// <param name="fieldName">Имя поля с датой</param>
        /// <returns>Значение даты из поля</returns>
        public DateTime? GetDate(string fieldName)
        {
            // A value of another stored type yields null instead of throwing.
            if (IsNull(fieldName) == false && Data[fieldName] is DateTime)
            {
                return (DateTime)Data[fieldName];
            }

            return null;
        }

        /// <summary>
        /// Устанавливает новое значение в поле с датой. Nothing записывается в БД как null
        /// </summary>
        /// <param name="fieldName">Имя поля с датой</param>
        /// <param name="dateTime">Дата</param>
        public void SetDate(string fieldName, DateTime? dateTime)
        {
            if (dateTime != null)
                Data[fieldName] = dateTime;
            else
                SetNull(fieldName);
        }

        /// <summary>
        /// Устанавливает новое значение в поле с датой, если даты не равные с точность до минуты. Nothing записывается в БД как null
        /// </summary>
        /// <remarks>Предназначено для работы с датами из БД, которые прошли через какую-то сериализацию без миллисекунд. 
        /// Например, даты, которые имеют дату равно 00:00:00.177 и 00:00:00.133 считаются равными, если до этого мы вычислим GetDateReset</remarks>
        /// <param name="fieldName">Имя поля с датой</param>
        /// <param name="dateTime">Дата</param>
        public void SetDateIfModified(string fieldName, DateTime? dateTime)
        {
            var value = GetDate(fieldName);

            // Writing only on a difference that outlives milliseconds avoids marking the row
            // modified because of precision lost in round trips.
            if (!EVROLIN.App.Utils.DateTimeUtils.DateUtils.EqualsWithoutMilliseconds(value, dateTime))
            {
                SetDate(fieldName, dateTime);
            }
        }

        /// <summary>
        /// Возвращает значение из поля. Для null полей возвращает Nothing.
        /// </summary>
        /// <typeparam name="T">Тип значения поля, например Guid</typeparam>
        /// <param name="fieldName">Имя поля</param>
        /// <returns>Значение из поля</returns>
        public Nullable<T> GetFieldValue<T>(String fieldName) where T : struct
        {
            // The exact boxed type must match; for example a stored int is not returned as long.
            if (IsNull(fieldName) == false && Data[fieldName] is T)
            {
                return (T)Data[fieldName];
            }

            return null;
        }

        public String GetFieldValue(String fieldName) //Боль и унижение: нельзя перегружать через nullable type, т.к. наличие двух методов перегрузки, 
            //отличающихся только констрейнтом перегрузки, вызывает ошибку
        {
            if (IsNull(fieldName) == false && Data[fieldName] is String)
            {
                return (string)Data[fieldName];
            }

            return null;
        }

        #endregion

        public override int GetHashCode()
        {
            // The hash follows UID, so changing the id while the object sits in a hash set loses
            // it; a null UID throws.
            return UID.GetHashCode();
        }
    }
}
