/*
 * Null-tolerant helpers for nullable values and int parsing. Blank or invalid input gives null, or
 * a chosen fallback.
 */
namespace EVROLIN.Utils
{
    public static class NullableUtils
    {
        /// <summary>
        /// Primitywne typy są domyślnie inicjalizowane.
        /// </summary>
        public static T GetValueOrDefault<T>(this T? nv) where T: struct
        {
            // A call such as x.GetValueOrDefault() on a nullable binds to Nullable<T>'s own
            // instance method, which wins over this extension.
            return nv ?? new T();
        }
        
        /// <summary>
        /// Tak naprawde to jest metoda z cyklu TryParse, tylko używana na extension method.
        /// </summary>
        public static int? ToNullableInt(this string input)
        {
            return TryParseInt(input);
        }
        
        public static int? TryParseInt(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return null;
            }

            if (int.TryParse(input, out var result))
            {
                return result;
            }
            else
            {
                return null;
            }
        }

        public static int ToIntValueOrDefault(this string input, int? defaultValue = null)
        {
            // "12x" gives 5 when the default is 5, and 0 when no default is passed.
            if (defaultValue.HasValue)
            {
                return TryParseInt(input).GetValueOrDefault(defaultValue.Value);
            }
            else
            {
                return TryParseInt(input).GetValueOrDefault();
            }
        }
    }
}
