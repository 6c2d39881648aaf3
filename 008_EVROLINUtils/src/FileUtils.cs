/*
 * Helpers for file names and upload limits. Invalid characters are stripped with a regex, names
 * can be URL-encoded before stripping, and the upload size limit is read from the httpRuntime
 * configuration section.
 */
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;

namespace EVROLIN.Utils
{
    public static class FileUtils
    {
        public static bool HasInvalidFileNameChars(string fileName)
        {
            return fileName.IndexOfAny(Path.GetInvalidFileNameChars()) > -1;
        }

        public static string RemoveInvalidFileNameChars(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return string.Empty;
            }

            var invalidStringCharacters = new string(Path.GetInvalidFileNameChars());
            // Escaping keeps characters such as backslash or a closing bracket from breaking the
            // character class.
            var invalidCharsRegex = new Regex($"[{Regex.Escape(invalidStringCharacters)}]");
            return invalidCharsRegex.Replace(fileName, "");
        }

        public static string EncodeFileName(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return string.Empty;
            }

            // Spaces become %20 before stripping, so they are not lost as separators.
            var urlEncodedString = HttpUtility.UrlPathEncode(fileName);
            return RemoveInvalidFileNameChars(urlEncodedString);
        }

        public static long MaxUploadRequestLength
        {
            get
            {
                var defaultMaxRequestLength = 4 * 1024 * 1024L;
                var section = ConfigurationManager.GetSection("system.web/httpRuntime") as HttpRuntimeSection;
                if (section != null)
                {
                    // MaxRequestLength is in kilobytes, so 4096 becomes 4,194,304 bytes, the same
                    // as the fallback above.
                    defaultMaxRequestLength = section.MaxRequestLength * 1024L;
                }
                return defaultMaxRequestLength;
            }
        }
    }
}
