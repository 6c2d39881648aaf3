/*
 * Lets a string sequence call Join fluently, with string.Join doing the work.
 */
using System.Collections.Generic;

namespace EVROLIN.Utils
{
    public static class StringExtensions
    {
        public static string Join(this IEnumerable<string> values, string separator)
        {
            return string.Join(separator, values);
        }
    }
}
