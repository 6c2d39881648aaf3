// Stand-in for AntiXSS's Microsoft.Security.Application.Sanitizer: GetSafeHtmlFragment, handed on to the served HtmlSanitizer.
namespace Microsoft.Security.Application
{
    public static class Sanitizer
    {
        public static string GetSafeHtmlFragment(string input)
        {
            return new Ganss.Xss.HtmlSanitizer().Sanitize(input);
        }
    }
}
