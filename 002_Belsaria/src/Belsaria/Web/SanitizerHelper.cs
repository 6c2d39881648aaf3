/*
 * Provides HTML helpers. GetSafeHtmlFragment runs input through the Microsoft.Security.Application
 * sanitizer. StripHtml reduces HTML to plain text by removing tags and comments, collapsing
 * whitespace, sanitizing and decoding entities. RemoveAllSpaces deletes every whitespace
 * character.
 */
using System;
using System.Text.RegularExpressions;

namespace Belsaria.Web
{
    [Obsolete("Не позволяет указывать кастомные протоколы, использовать allavio.Utils.SanitizerHelper")]
    public static class SanitizerHelper
    {
        public static String GetSafeHtmlFragment(String input, Boolean withTrim = false)
        {
			if (String.IsNullOrEmpty(input))
				return String.Empty;
            if (withTrim)
                input = input.Trim();
            // Restores one numeric entity in the sanitizer output to its literal character.
            return Microsoft.Security.Application.Sanitizer.GetSafeHtmlFragment(input).Replace("&#1084;", "м");
        }

        private static readonly Lazy<Regex> RegexHtml = new Lazy<Regex>(() => new Regex("(?s)<!--.*?-->|<.+?>", RegexOptions.Compiled));
        private static readonly Lazy<Regex> RegexHtmlEncoded = new Lazy<Regex>(() => new Regex("(?s)&lt;!--.*?--&gt;|&lt;.+?&gt;", RegexOptions.Compiled));
        private static readonly Lazy<Regex> RegexSpaces = new Lazy<Regex>(() => new Regex(@"(?s:)[\r\n\t\s]{2,}", RegexOptions.Compiled));
        private static readonly Lazy<Regex> RegexAllSpaces = new Lazy<Regex>(() => new Regex(@"(?s:)[\r\n\t\s]", RegexOptions.Compiled));

        public static String StripHtml(this String html)
        {
            if (String.IsNullOrEmpty(html))
            {
                return String.Empty;
            }
            // Raw tags and entity-encoded tags are both replaced by a space, so adjacent words
            // stay apart.
            html = RegexHtml.Value.Replace(html, " ");
            html = RegexHtmlEncoded.Value.Replace(html, " ");
            // Example: "<p>a</p>\n\n<p>b</p>" becomes " a \n\n b ", then " a b ", and after
            // trimming "a b".
            html = RegexSpaces.Value.Replace(html, " ");
            html = GetSafeHtmlFragment(html, false);
            html = System.Net.WebUtility.HtmlDecode(html);
            return html.Trim();
        }

        /// <summary>
        /// Needs non-null input, because Regex.Replace throws ArgumentNullException on null.
        /// </summary>
        public static String RemoveAllSpaces(this String input)
        {
            return RegexAllSpaces.Value.Replace(input, string.Empty);
        }
    }
}
