using System.Collections.Generic;

namespace EVROLIN.App.Object
{
    /// <summary>
    /// Список объектов имеющие ключ
    /// </summary>
    /// <typeparam name="T">Тип данных</typeparam>
    /// <typeparam name="TKey">Тип ключа</typeparam>
    public class ObjectList<T, TKey> : List<T>, IEnumeratedDictionary<T, TKey> where T : class, IHasKey<TKey>
    {
        private Dictionary<TKey, T> objectsDictionary;

        public ObjectList() : base()
        {
            objectsDictionary = new Dictionary<TKey, T>();
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="objectList"></param>
        public ObjectList(IEnumerable<T> objectList) : this()
        {
            objectsDictionary = new Dictionary<TKey, T>();
            foreach (T item in objectList)
            {
                base.Add(item);
                // The indexer setter lets a later duplicate key replace the earlier one in the
                // dictionary, while the list keeps both items.
                objectsDictionary[item.Id] = item;
            }
        }
        /// <summary>
        /// Добавить уникальное значений в списко
        /// </summary>
        /// <param name="item"></param>
        public void AddUnique(T item)
        {
            T oldItem;
            if (objectsDictionary.TryGetValue(item.Id, out oldItem))
            {
                // The old item leaves the list, and the new one goes at the end.
                base.Remove(oldItem);
            }
            base.Add(item);
            objectsDictionary[item.Id] = item;
        }
        /// <summary>
        /// Проверка наличии ключа в списке
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Contains(TKey id)
        {
            return objectsDictionary.ContainsKey(id);
        }
        /// <summary>
        /// Получить доступ к данным по имени ключа
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T this[TKey id]
        {
            get
            {
                T res;
                // A missing key gives null.
                objectsDictionary.TryGetValue(id, out res);
                return res;
            }
        }
        /// <summary>
        /// Получить список ключей
        /// </summary>
        /// <returns></returns>
        public IEnumerable<TKey> GetKeys() { return objectsDictionary.Keys; }
    }
}
