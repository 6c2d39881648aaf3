using System.Collections.Generic;

namespace EVROLIN.App.Object
{
    /// <summary>
    /// Список объектов имеющие ключ данных
    /// </summary>
    /// <typeparam name="T">Данные</typeparam>
    public class DataObjectList<T> : List<T>, IEnumeratedDictionary<T, string> where T : DataObject
    {
        private Dictionary<string, T> objectsDictionary;

        public DataObjectList()
        {
            objectsDictionary = new Dictionary<string, T>();
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="objectList"></param>
        public DataObjectList(IEnumerable<T> objectList) : this()
        {
            // The dictionary is created a second time here after the chained constructor already
            // made one.
            objectsDictionary = new Dictionary<string, T>();
            foreach (T item in objectList)
            {
                base.Add(item);
                // A UID that appears twice throws ArgumentException, leaving the item already
                // added to the list.
                objectsDictionary.Add(item.UID, item);
            }
        }

        /// <summary>
        /// Добавить уникальное значения в список
        /// </summary>
        /// <param name="item">Значения</param>
        public void AddUnique(T item)
        {
            // Replacing an item with the same UID keeps one entry per UID, and the new item goes
            // to the end of the list.
            if (objectsDictionary.ContainsKey(item.UID))
            {
                T oldItem = objectsDictionary[item.UID];
                // Remove uses List equality, which may remove a different item that counts as
                // equal.
                base.Remove(oldItem);
                objectsDictionary.Remove(item.UID);
            }
            base.Add(item);
            objectsDictionary.Add(item.UID, item);
        }

        /// <summary>
        /// Проверка наличии ключа в списке
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns> 
        public bool Contains(string uid)
        {
            return objectsDictionary.ContainsKey(uid);
        }

        /// <summary>
        /// Получить данные по имени ключа
        /// </summary>
        /// <param name="uid">Имя ключа</param>
        /// <returns></returns>
        public T this[string uid]
        {
            get
            {
                if (objectsDictionary.ContainsKey(uid))
                {
                    return objectsDictionary[uid];
                }
                // A missing UID gives null, not an exception.
                return default(T);
            }
        }
        /// <summary>
        /// Получить список ключей 
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> GetKeys() { return objectsDictionary.Keys; }
    }
}
