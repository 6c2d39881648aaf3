/*
 * Converts strings to enum values, either throwing on bad input or falling back to a given
 * default.
 */
using System;

namespace EVROLIN.Utils
{
    public static class EnumExtensions
    {
        public static T ToEnum<T>(this string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }

        public static T ToEnum<T>(this string value, T defaultValue)
            where T: struct
        {
            if (string.IsNullOrEmpty(value)) return defaultValue;

            if (!Enum.TryParse(value, true, out T result)) return defaultValue;

            // A numeric string such as "42" parses even when no member has that value, so this
            // check sends such values to the default.
            if (!Enum.IsDefined(typeof(T), result)) return defaultValue;

            return result;
        }
    }
}
