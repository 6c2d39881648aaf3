/*
 * WriteBegin returns the current zoned time and ignores its message; WriteEnd does nothing.
 */
using EVROLIN.App.Utils.DateTimeUtils;

namespace EVROLIN.App.Utils
{
    public class TraceProfiler
    {
        public static System.DateTime WriteBegin(string msg)
        {
            return ZonedDateTime.Now;
        }

        public static void WriteEnd(string msg, System.DateTime date)
        {
        }
    }
}
