// Stand-in for Unity 2/3's ObjectBuilder2.EnumerableExtensions: ForEach over a sequence.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.ObjectBuilder2
{
    public static class EnumerableExtensions
    {
        public static void ForEach<TItem>(this IEnumerable<TItem> sequence, Action<TItem> action)
        {
            foreach (var item in sequence)
                action(item);
        }
    }
}
