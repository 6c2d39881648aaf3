using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace EVROLIN.Utils
{
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Returns the caller's defaultValue when the key is missing; nothing is added to the
        /// dictionary.
        /// </summary>
        public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue)
        {
            return dictionary.TryGetValue(key, out TValue value) ? value : defaultValue;
        }

        /// <summary>
        /// Returns the list value of the specified key. If key is not present, the default value or a new empty list will be returned.
        /// </summary>
        /// <param name="defaultValue">Returns that value. But if defaultValue is null, you will get an empty list.</param>
        public static List<TValue> GetOrDefault<TKey, TValue>(this IDictionary<TKey, List<TValue>> dictionary, TKey key, List<TValue> defaultValue = null)
        {
            // When the key is missing, the fallback list is not stored, so items added to it are
            // lost on the next lookup.
            return dictionary.TryGetValue(key, out var value) ? value : (defaultValue ?? new List<TValue>());
        }

        public static Dictionary<K, V> ToDictionary<K, V>(this Hashtable table)
        {
            // Each key and value is cast to K and V; an entry of another type throws
            // InvalidCastException.
            return table.Cast<DictionaryEntry>().ToDictionary(kvp => (K)kvp.Key, kvp => (V)kvp.Value);
        }

        /// <summary>
        /// Lets a KeyValuePair be split into two variables, e.g. in a foreach over a dictionary.
        /// </summary>
        public static void Deconstruct<TKey, TValue>(this KeyValuePair<TKey, TValue> keyValuePair, out TKey key, out TValue value)
        {
            key = keyValuePair.Key;
            value = keyValuePair.Value;
        }
    }
}
