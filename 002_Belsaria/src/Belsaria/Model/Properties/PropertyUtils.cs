/*
 * Parses numeric strings with a fixed en-US culture, and counts the characters on each side of a
 * decimal separator.
 */
using System;
using System.Globalization;

namespace Belsaria.Model.Properties
{
    public static class PropertyUtils
    {
        public static IFormatProvider FormatProvider = new CultureInfo("en-US", false);

        public static double ConvertToDouble(string value)
        {
            return string.IsNullOrEmpty(value) ? 0 : Convert.ToDouble(value, FormatProvider);
        }

        public static void GetDigitsCount(string value, out int beforeComma, out int afterComma)
        {
            // A comma wins when present. For example, "12,345" gives 2 and 3, and "7" gives 1 and
            // 0; value must be non-null.
            char divider = value.Contains(",") ? ',' : '.';

            string[] parts = value.Split(divider);
            beforeComma = parts[0].Length;
            afterComma = parts.Length > 1 ? parts[1].Length : 0;
        }
    }
}
