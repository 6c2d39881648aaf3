using System.Collections.Generic;

namespace EVROLIN.Utils
{
    /// <summary>
    /// A dictionary keyed by two keys: for each key1, a dictionary of key2 to value.
    /// </summary>
    public class MultiKeyDictionary<K1, K2, V> : Dictionary<K1, Dictionary<K2, V>>
    {
        public void Add(K1 key1, K2 key2, V value)
        {
            if (!TryGetValue(key1, out var values))
            {
                values = new Dictionary<K2, V>();
                Add(key1, values);
            }
            values.Add(key2, value);
        }
    }
}
