/*
 * Parses Guids from strings and formats them for logs. Blank or invalid text becomes null or
 * Guid.Empty instead of an exception, except in ToGuid. Null and empty Guids are written as the
 * "<null>" marker, and comma-separated lists are split, parsed and filtered.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVROLIN.Utils
{
    public static class GuidUtils
    {
        public const string NullLogString = "<null>";
        public static readonly string EmptyGuidString = Guid.Empty.ToString();

        public static Guid? TryParse(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return null;
            }

            if (Guid.TryParse(input, out Guid result))
            {
                return result;
            }
            else
            {
                return null;
            }
        }

        public static Guid? ToNullableGuid(this string input)
        {
            return TryParse(input);
        }

        public static Guid ToGuid(this string input)
        {
            // Throws on invalid input, unlike the other parsers here.
            return Guid.Parse(input);
        }

        public static Guid ToGuidValueOrDefault(this string input)
        {
            // Blank or invalid input gives Guid.Empty.
            return TryParse(input).GetValueOrDefault();
        }

        public static string GuidToLogString(this Guid? value)
        {
            return value.HasValue && value != Guid.Empty ? value.ToString() : NullLogString;
        }

        public static string GuidToLogString(this Guid value)
        {
            return value == Guid.Empty ? NullLogString : value.ToString();
        }

        public static string GuidStringToLogString(this string value)
        {
            // This is an exact string comparison, so an empty Guid written in another format is
            // returned unchanged.
            return string.IsNullOrWhiteSpace(value) || value == GuidUtils.EmptyGuidString ? NullLogString : value;
        }

        public static string GuidListToString(this IEnumerable<Guid> list)
        {
            var result = list.Select(guid => guid.GuidToLogString());
            return result.Join(",");
        }

        /// <summary>
        /// Works with nulls.
        /// </summary>
        public static IEnumerable<Guid> ToGuidList(this string guidsString)
        {
            if (string.IsNullOrEmpty(guidsString)) return new List<Guid>();
            // Blank or unparsable pieces are dropped. For example, "x,,G" gives only G. The result
            // is a deferred query, so the parsing runs again on each enumeration.
            return guidsString.Split(',').Select(id => id.ToNullableGuid()).Where(guid => guid.HasValue).Cast<Guid>();
        }
    }
}
