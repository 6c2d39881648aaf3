/*
 * Holds the UID field name and builds filter-expression strings: an equality or inequality test on
 * one field, and a date literal wrapped in # signs.
 */
using System;
using VelvaVel.Data.Persistence;

namespace EVROLIN.App
{
    public class DataObjectFields : PersistentObjectFields
    {
        #region Field Definition
        public const string UID = "UID";
        #endregion

        #region Publics
        public static string NewFilter(string fieldName, string value)
        {
            return NewFilter(fieldName, value, true);
        }

        /// <summary>
        /// A null value becomes an IsNull test that substitutes '1' for a null field. Any other
        /// value is quoted with each apostrophe doubled, so NewFilter("Note", "it's") gives Note =
        /// 'it''s'.
        /// </summary>
        public static string NewFilter(string fieldName, string value, bool equal)
        {
            string retVal;
            if (value == null)
            {
                if (equal)
                    retVal = "IsNull([" + fieldName + "], '1') = '1'";
                else
                    retVal = "IsNull([" + fieldName + "], '1') <> '1'";
            }
            else
            {
                string escapedValue = value.Replace("'", "''");
                if (equal)
                    retVal = fieldName + " = '" + escapedValue + "'";
                else
                    retVal = fieldName + " <> '" + escapedValue + "'";
            }

            return retVal;
        }

        public static string ToDateFilter(DateTime date)
        {
            // The invariant "d" pattern puts the month before the day, as MM/dd/yyyy, whatever the
            // current culture is.
            return "#" + date.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo) + "#";
        }
        #endregion
    }
}
