/*
 * Adds a string extension that converts Markdown text to HTML, using a new MarkdownSharp converter
 * on each call.
 */
using MarkdownSharp;

namespace EVROLIN.Utils
{
    public static class MarkdownStringExtensions
    {
        public static string MarkdownToHtml(this string @this)
        {
            var m = new Markdown();
            return m.Transform(@this);
        }
    }
}
