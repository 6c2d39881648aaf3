/*
 * Keeps a DateTime within what SqlDateTime can hold, so storing it cannot overflow that type.
 */
using System;
using System.Data.SqlTypes;

namespace EVROLIN.Utils.DateTimeUtils
{
    public static class SqlDateTimeExtensions
    {
        /// <summary>
        /// Clamps the date into the SqlDateTime range (1753-01-01 to 9999-12-31).
        /// </summary>
        public static DateTime ToSqlDateTime(this DateTime dateTime)
        {
            // DateTime.MinValue (year 1) comes back as 1753-01-01; values in range return
            // unchanged.
            if (dateTime < SqlDateTime.MinValue.Value)
                return SqlDateTime.MinValue.Value;
            if (dateTime > SqlDateTime.MaxValue.Value)
                return SqlDateTime.MaxValue.Value;
            return dateTime;
        }
    }
}
