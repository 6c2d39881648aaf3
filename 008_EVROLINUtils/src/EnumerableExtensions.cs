using System;
using System.Collections.Generic;
using System.Linq;

namespace EVROLIN.Utils
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Unlike ToDictionary, this never throws on duplicate keys.
        /// </summary>
        public static Dictionary<TKey, TSource> ToDictionarySafe<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            return source.ToDictionarySafe(keySelector, q => q);
        }

        public static Dictionary<TKey, TSource> ToDictionarySafe<TSource, TKey>(this IEnumerable<TSource> source,
            Func<TSource, TKey> keySelector, IEqualityComparer<TKey> comparer)
        {
            return source.ToDictionarySafe(keySelector, q => q, comparer);
        }

        public static Dictionary<TKey, TElement> ToDictionarySafe<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector, IEqualityComparer<TKey> comparer = null)
        {
            // A null comparer means the key type's default equality.
            var dic = new Dictionary<TKey, TElement>(comparer);
            // A null source yields an empty dictionary instead of throwing.
            if (source == null) return dic;
            
            // A later item with the same key overwrites the earlier one: the last duplicate wins.
            foreach (var item in source)
                dic[keySelector(item)] = elementSelector(item);

            return dic;
        }
        
        public static void AddRange<T>(this HashSet<T> hashSet, IEnumerable<T> values)
        {
            // Null values leave the set unchanged.
            if (values == null)
                return;

            if (hashSet == null)
            {
                hashSet = values.ToHashSet();
                return;
            }

            foreach (var v in values)
            {
                hashSet.Add(v);
            }
        }

        /// <summary>
        /// This method solves the problem with .Max of empty enumerables.
        /// </summary>
        public static TResult MaxOrDefault<T, TResult>(this IEnumerable<T> enumerable, Func<T, TResult> func)
        {
            // On an empty sequence this returns default(TResult), e.g. 0 for int or null for
            // strings, instead of throwing.
            return enumerable.Select(func).DefaultIfEmpty().Max();
        }

        /// <summary>
        /// Removes the first element that satisfies the given predicate from the given collection.
        /// </summary>
        public static T Remove<T>(this IList<T> list, Func<T, bool> predicate)
        {
            // Only the first match is removed. When nothing matches, default(T) is returned, which
            // cannot be told apart from a stored default.
            for (int i = 0; i < list.Count; i++)
            {
                var item = list[i];
                if (predicate(item))
                {
                    list.RemoveAt(i);
                    return item;
                }
            }

            return default(T);
        }

        /// <summary>
        /// Batches the source sequence into sized buckets.
        /// </summary>
        /// <typeparam name="TSource">Type of elements in <paramref name="source" /> sequence.</typeparam>
        /// <param name="source">The source sequence.</param>
        /// <param name="batchSize">Size of buckets.</param>
        /// <returns>A sequence of equally sized buckets containing elements of the source collection.</returns>
        /// <remarks> This operator uses deferred execution and streams its results (buckets streamed, not the elements in each bucket).</remarks>
        /// <seealso href="http://stackoverflow.com/a/419058"/>
        public static IEnumerable<IEnumerable<TSource>> Batch<TSource>(this IEnumerable<TSource> source, int batchSize)
        {
            // A size of zero or less is treated as 1, so each bucket then holds one item.
            if (batchSize <= 0)
            {
                batchSize = 1;
            }

            var batch = new List<TSource>();
            foreach (var item in source)
            {
                batch.Add(item);
                if (batch.Count == batchSize)
                {
                    yield return batch;
                    // A fresh list is started so buckets already yielded are not changed
                    // afterwards.
                    batch = new List<TSource>();
                }
            }

            // Emits the last partial bucket, e.g. 7 items with size 3 give buckets of 3, 3 and 1.
            if (batch.Any())
                yield return batch;
        }

        /// <summary>
        /// Returns IOrderedEnumerable so callers can chain ThenBy.
        /// </summary>
        public static IOrderedEnumerable<TSource> OrderByDirection<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, bool isDescending)
        {
            return isDescending
                ? source.OrderByDescending(keySelector)
                : source.OrderBy(keySelector);
        }
    }
}
