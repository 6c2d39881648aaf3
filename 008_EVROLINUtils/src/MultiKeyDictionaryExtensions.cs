/*
 * Groups a sequence by a first key and then, inside each group, by a second key. Each (key1, key2)
 * pair is added to a new MultiKeyDictionary once, with the list of its items in source order. For
 * example, A(1,x), B(1,y), C(1,x) give (1,x)→[A,C] and (1,y)→[B]. The second overload stores
 * projected values instead of the items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVROLIN.Utils
{
    public static class MultiKeyDictionaryExtensions
    {
        public static MultiKeyDictionary<Key1, Key2, List<Value>> ToMultiKeyDictionary<Key1, Key2, Value>(this IEnumerable<Value> values, Func<Value, Key1> key1Selector, Func<Value, Key2> key2Selector)
        {
            // A selector that returns null makes ToDictionary throw, because dictionary keys
            // cannot be null.
            var values1 = values.GroupBy(key1Selector).ToDictionary(q => q.Key, v => v.ToList());
            var result = new MultiKeyDictionary<Key1, Key2, List<Value>>();

            foreach (var k1 in values1.Keys)
            {
                var values2 = values1[k1].GroupBy(key2Selector).ToDictionary(q => q.Key, v => v.ToList());
                foreach (var k2 in values2.Keys)
                {
                    result.Add(k1, k2, values2[k2]);
                }
            }

            return result;
        }

        public static MultiKeyDictionary<Key1, Key2, List<OutValue>> ToMultiKeyDictionary<Key1, Key2, InValue, OutValue>(
            this IEnumerable<InValue> values, 
            Func<InValue, Key1> key1Selector, 
            Func<InValue, Key2> key2Selector,
            Func<InValue, OutValue> valueSelector)
        {
            var values1 = values.GroupBy(key1Selector).ToDictionary(q => q.Key, v => v.ToList());
            var result = new MultiKeyDictionary<Key1, Key2, List<OutValue>>();

            foreach (var k1 in values1.Keys)
            {
                // The projection runs only after grouping, so keys come from the original items.
                var values2 = values1[k1].GroupBy(key2Selector).ToDictionary(q => q.Key, v => v.Select(valueSelector).ToList());
                foreach (var k2 in values2.Keys)
                {
                    result.Add(k1, k2, values2[k2]);
                }
            }

            return result;
        }
    }
}
