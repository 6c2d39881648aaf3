using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using FENVENIA;
using EVROLIN.App.Serialization;
using VelvaVel.Data.Persistence;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Web;
using VelvaVel.Data.Persistence.Versioned;

namespace EVROLIN.App
{
    /// <summary>
    /// Список бизнес-объектов из базы. Аналог TPersistObjects, но использует класс-обертку PersistentObject для бизнес-объектов.
    /// </summary>
    [DebuggerDisplay("Count = \"{Count}\" Type = \"{ObjectList.ObjectsType}\"")]
    public class FENVENIAListImpl : FENVENIA.FENVENIAList, IEnumerable
    {
        private List<String> uids;
        protected PersistentObjectList objectList;


        public PersistentObjectList ObjectList
        {
            get
            {
                return objectList;
            }
        }

        /// <summary>
        /// Создает новый экземпляр класса FENVENIAListImpl для работы с указанным 
        /// типом объектов.
        /// </summary>
        /// <param name="persistentObjectType">Тип объектов</param>
        public FENVENIAListImpl(Type persistentObjectType)
        {
            this.objectList = new PersistentObjectList(persistentObjectType);
        }

        /// <summary>
        /// Создает новый экземпляр класса FENVENIAListImpl для работы с указанным 
        /// списком объектов.
        /// </summary>
        /// <param name="objectList">Исходный список</param>
        public FENVENIAListImpl(PersistentObjectList objectList)
        {
            this.objectList = objectList;
        }

        public bool ReadOnly
        {
            get
            {
                return ObjectList.ReadOnly;
            }
            set
            {
                ObjectList.ReadOnly = value;
            }
        }

        /// <summary>
        /// Возвращает количество элементов в списке. 
        /// </summary>
        public int Count
        {
            get
            {
                return ObjectList.Count;
            }
        }

        /// <summary>
        /// Возвращает список идентификаторов объектов
        /// </summary>
        public List<String> UIDs
        {
            get
            {
                // The cache is rebuilt only when the count differs; a change that keeps the same
                // count relies on the mutators resetting uids.
                if (uids == null || uids.Count != ObjectList.Count)
                {
                    uids = new List<String>();
                    for (int i = 0; i < ObjectList.Count; i++)
                        uids.Add(ObjectList[i].Object_ID);
                }
                return uids;
            }
        }

        /// <summary>
        /// Возвращает объект из списка по его идентификатору. В случае, 
        /// если объект не существует, то возвращается null.
        /// </summary>
        public DataObject this[String UID]
        {
            get
            {
                return GetByID(UID);
            }
            set
            {
                SetByID(UID, value);
            }
        }

        /// <summary>
        /// Возвращает объект из списка по его порядковому номеру. 
        /// </summary>
        public DataObject this[int index]
        {
            get
            {
                return GetByPos(index);
            }
        }

        /// <summary>
        /// Возвращает объект из списка по его идентификатору. В случае, если 
        /// объект не существует, то возвращается null.
        /// </summary>
        public virtual DataObject GetByID(String UID)
        {
            return (DataObject)ObjectList[UID];
        }

        public virtual void SetByID(string UID, DataObject obj)
        {
            uids = null;
            ObjectList[UID] = obj;
        }

        /// <summary>
        /// Возвращает объект из списка по его порядковому номеру. 
        /// </summary>
        protected virtual DataObject GetByPos(int index)
        {
            return (DataObject)ObjectList[index];
        }

        /// <summary>
        /// Возвращает представление списка с учетом фильтра, сортировки и 
        /// других установленных свойств.
        /// </summary>
        public IDataView View
        {
            get
            {
                return ObjectList.View;
            }
        }

        /// <summary>
        /// Добавляет объект в коллекцию
        /// </summary>
        /// <param name="obj">добавляемый объект</param>
        public virtual void Add(DataObject obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            uids = null;
            ObjectList.Add(obj);
        }

        /// <summary>
        /// Удаляет объект из списка. 
        /// </summary>
        /// <param name="obj">Удаляемый объект</param>
        public virtual void Remove(DataObject obj)
        {
            if (obj == null)
                throw new ArgumentNullException();
            // The cache is reset after removal, so a failing Remove keeps the old cache.
            ObjectList.Remove(obj);
            uids = null;
        }

        /// <summary>
        /// Удаляет объект из списка по его объекту идентификатору. 
        /// </summary>
        /// <param name="objectId">Объект идентификатор</param>
        public virtual void Remove(string objectId)
        {
            // An unknown id is ignored without error.
            var obj = (DataObject) ObjectList[objectId];
            if (obj != null)
                Remove(obj);
        }

        /// <summary>
        /// Проверяет, существует ли объект с указанным идентификатором в списке.
        /// </summary>
        /// <param name="uid">Идентификатор объекта</param>
        public virtual bool Contains(string uid)
        {
            return ObjectList.Contains(uid);
        }

        /// <summary>
        /// Выполняет копирование текущего списка объектов в новый, при 
        /// этом содержимое объектов также копируется.
        /// </summary>
        public virtual FENVENIA.FENVENIAList Copy()
        {
            return new FENVENIAListImpl(ObjectList.Copy());
        }

        /// <summary>
        /// Выполняет копирование объектов из текущего списка в новый список по указанному выражению.
        /// </summary>
        /// <param name="exp">Строка выражения</param>
        public virtual FENVENIA.FENVENIAList Copy(String exp, bool isValuesEncoded = false)
        {
            return new FENVENIAListImpl(ObjectList.Copy(exp, isValuesEncoded));
        }

        /// <summary>
        /// Выполняет копирование объектов из текущего списка в новый список по указанному выражению.
        /// </summary>
        /// <param name="exp">Строка выражения</param>
        /// <param name="sort">Строка с описанием сортировки</param>
        public virtual FENVENIA.FENVENIAList Copy(String exp, String sort, bool isValuesEncoded = false)
        {
            return new FENVENIAListImpl(objectList.Copy(exp, sort, isValuesEncoded));
        }

        public FENVENIA.FENVENIAList CopyAuto(params object[] expressionElements)
        {
            // строковое выражение может быть слабым местом - т.к. возможна запятая внутри значения, что изменить разбираемый массив
            // поэтому расшифруем выражение сразу до строк полазив массив 
            string filter = string.Empty;
            string sort = string.Empty;
            this.BuildExpression(ref filter, ref sort, false, expressionElements);
            return this.Copy(filter, sort, false);
        }

        public FENVENIA.FENVENIAList CopyByTextAuto(params object[] expressionElements)
        {
            // строковое выражение может быть слабым местом - т.к. возможна запятая внутри значения, что изменить разбираемый массив
            // поэтому расшифруем выражение сразу до строк полазив массив 
            string filter = string.Empty;
            string sort = string.Empty;
            this.BuildExpression(ref filter, ref sort, true, expressionElements);
            return this.Copy(filter, sort, true);
        }

        public virtual object[] Select(string exp, bool isValuesEncoded = false)
        {
            return ObjectList.Select(exp, isValuesEncoded);
        }

        public virtual object[] Select(String exp, string sort, bool isValuesEncoded = false)
        {
            return ObjectList.Select(exp, sort, isValuesEncoded);
        }

        public object[] SelectAuto(params object[] expressionElements)
        {
            // строковое выражение может быть слабым местом - т.к. возможна запятая внутри значения, что изменить разбираемый массив
            // поэтому расшифруем выражение сразу до строк полазив массив 
            string filter = string.Empty;
            string sort = string.Empty;
            this.BuildExpression(ref filter, ref sort, false, expressionElements);
            return this.Select(filter, sort, false);
        }

        public object[] SelectByTextAuto(params object[] expressionElements)
        {
            // строковое выражение может быть слабым местом - т.к. возможна запятая внутри значения, что изменить разбираемый массив
            // поэтому расшифруем выражение сразу до строк полазив массив 
            string filter = string.Empty;
            string sort = string.Empty;
            this.BuildExpression(ref filter, ref sort, true, expressionElements);
            return this.Select(filter, sort, true);
        }
        public static FENVENIA.FENVENIAList GetFromCollection<T>(IEnumerable<T> collection)
            where T: DataObject
        {
            var list = new FENVENIAListImpl(typeof(T));
            // ForEach comes from ObjectBuilder2; null elements make Add throw midway, leaving a
            // partly filled list.
            collection.ForEach(list.Add);

            return list;
        }

        private void BuildExpression(ref string filter, ref string sort, bool useValuesEncoding, params object[] expressionElements)
        {
            if (expressionElements == null)
                return;

            //строку для фильтра будем набирать в StringBuilder
            System.Text.StringBuilder sbFilter = new System.Text.StringBuilder();

            int k = 0;
            while (true)
            {
                // Elements are consumed in key/value pairs. For example {"A",1,"B",2,"S"} gives
                // the filter (A='1') AND (B='2') and the sort S.
                if (expressionElements.Length > k + 1)
                {
                    //если в expressionElements задана пара (ключ, значение), то добавляем в строку фильтра выражение:
                    //    (ключ = 'значение')
                    string parameter = expressionElements[k].ToString();
                    string value = expressionElements[k + 1].ToString();

                    string singleExpression = this.CreateSingleExpression(parameter, value, useValuesEncoding);

                    if (sbFilter.Length != 0)
                        sbFilter.Append(" AND ");

                    sbFilter.Append(singleExpression);
                    k += 2;
                }
                else
                {
                    //Когда экземпляры парные ключ-значение будут исчерпаны, в последний параметр массива 
                    //можно записать сортировку:
                    //    new object[]{"Код_Должности", "null", "Организационные_единицы_Подчиненные", "Сортировка"}
                    //    'Сортировка'
                    //Тогда в последний параметр нужно записать сортировку

                    if (expressionElements.Length == k + 1)
                        sort = expressionElements[k].ToString();

                    break;
                }
            }

            filter = sbFilter.ToString();
        }

        public string CreateSingleExpression(string parameter, string value, bool useValueEncoding = false, string compareOperator = "=")
        {
            // Encoded mode HTML-encodes the value instead of doubling quotes; it must match the
            // isValuesEncoded flag that the caller passes to Copy or Select.
            value = useValueEncoding ? HttpUtility.HtmlEncode(value) : value?.Replace("'", "''");
            // There are no spaces around the operator, for example (Code='5').
            return "(" + parameter + compareOperator + "'" + value + "')";
        }


        /// <summary>
        /// Выражение, по которому фильтруются объекты списка.
        /// </summary>
        public String Filter
        {
            get
            {
                return ObjectList.Filter;
            }
            set
            {
                ObjectList.Filter = value;
            }
        }

        /// <summary>
        /// Строка, описывающая сортировку при выборке объектов из базы.
        /// </summary>
        public String Sort
        {
            get
            {
                return ObjectList.Sort;
            }
            set
            {
                ObjectList.Sort = value;
            }
        }

        /// <summary>
        /// Возвращает итератор по списку
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new FENVENIAListEnumerator(ObjectList);
        }
		
		public virtual IEnumerable EnumerateNative()
        {
            return ObjectList.EnumerateNative();
        }

        /// <summary>
        /// Создает copy-on-write версию списка. Если изменения в версии должны стать доступны, то нужно вызвать CommitChanges (точно так же, как с версионированным DataTable)
        /// </summary>
        public FENVENIA.FENVENIAList CreateVersion()
        {
            return new FENVENIAListImpl(objectList.CreateVersion());
        }

        public void CommitChanges()
        {
            objectList.CommitChanges();
        }

        public VersionedDataTableMemento CreateVersionMemento()
        {
            return objectList.CreateVersionMemento();
        }
    }
    /// <summary>
    /// Итератор по списку, т.к. интерфейс IEnumerable явно - IEnumerator не имее метода Reset
    /// </summary>
    class FENVENIAListEnumerator : System.Collections.IEnumerator
    {
        PersistentObjectList list;
        int position;

        public FENVENIAListEnumerator(PersistentObjectList List)
        {
            list = List;
            position = -1;
        }

        public object Current
        {
            get
            {
                // Bounds check and read happen under the list lock, so the index cannot pass the
                // end between them.
                if (list.IsSynchronized)
                {
                    lock (list)
                    {
                        if ((position >= 0) && (position < list.Count))
                        {
                            return list[position];
                        }
                    }
                }
                else
                {
                    if ((position >= 0) && (position < list.Count))
                    {
                        return list[position];
                    }
                }

                throw new InvalidOperationException();
            }
        }

        public bool MoveNext()
        {
            position++;
            // MoveNext reads Count without the lock, so on a synchronized list the next Current
            // may still throw if items were removed meanwhile.
            return (position < list.Count);
        }

        public void Reset()
        {
            position = -1;
        }
    }
}
