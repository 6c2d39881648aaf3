/*
 * Lets a filter sit in a query chain: query.AddFilter(filter) returns the filter's result.
 */
using System.Linq;

namespace Belsaria.Filters
{
    public static class FilterExtensions
    {
        public static IQueryable<T> AddFilter<T>(this IQueryable<T> query, IQueryableFilter<T> filter)
        {
            return filter.AddFilter(query);
        }
    }
}
