/*
 * List of T that can also look items up by a TKey, add items uniquely and list its keys.
 */
using System.Collections.Generic;

namespace EVROLIN.App.Object
{
    public interface IEnumeratedDictionary<T, TKey> : IList<T> where T : class
    {
        T this[TKey uid] { get; }

        void AddUnique(T item);

        bool Contains(TKey uid);

        IEnumerable<TKey> GetKeys();
    }
}   
