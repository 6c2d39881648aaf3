/*
 * Culture helpers that pick a Russian or English string from the current UI culture, expand
 * two-letter culture codes to full ones, and map culture codes to a currency symbol.
 */
using System.Threading;
using System.Globalization;
using System.Collections.Generic;

namespace EVROLIN.Utils
{
    public class LanguageHelper
    {
        public const string RU = "ru";
        public const string EN = "en";
        public const string CS = "cs";

        public const string RU_FULL = "ru-RU";
        public const string EN_FULL = "en-US";
        public const string CS_FULL = "cs-CZ";

        const string RU_Currency = "₽";
        const string EN_Currency = "£";
        const string CS_Currency = "Kč";
        /// <summary>
        /// Only the three short codes are expanded, while the currency map lists both short and
        /// full codes.
        /// </summary>
        static Dictionary<string, string> fullCultureIds = new Dictionary<string, string> { { RU, RU_FULL }, { EN, EN_FULL }, { CS, CS_FULL } };

        static Dictionary<string, string> CurrencySymbolByCulture = new Dictionary<string, string>
        {
            { RU, RU_Currency }, {RU_FULL, RU_Currency},
            { EN, EN_Currency }, {EN_FULL, EN_Currency},
            { CS, CS_Currency}, { CS_FULL, CS_Currency}
        };

        public static bool IsRussianCulture { get { return Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == RU; } }

        /// <summary>
        /// Returns the Russian text only when the UI language is Russian; every other culture,
        /// Czech included, gets the English text.
        /// </summary>
        public static string Select(string ruString, string enString)
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == RU ? ruString : enString;
        }

        /// <summary>
        /// Expands a bare language code: "en" gives "en-US" and "cs" gives "cs-CZ". Codes already
        /// containing a dash, unknown codes such as "de", and null or empty input come back
        /// unchanged.
        /// </summary>
        public static string GetFullCultureId(string cultureId)
        {
            if (string.IsNullOrEmpty(cultureId)) return cultureId;

            var cultureArray = cultureId.Split('-');
            var shortCultureId = cultureArray[0];
            if (cultureArray.Length != 1) return cultureId;
            return fullCultureIds.ContainsKey(shortCultureId) ? fullCultureIds[shortCultureId] : cultureId;
        }

        /// <summary>
        /// An unknown culture falls back to the ruble sign. The lookup is case-sensitive, so
        /// "EN-us" also gets the ruble sign, and a null culture makes ContainsKey throw.
        /// </summary>
        public static string GetCurrencySymbolByCulture(string culture)
        {
            if (!CurrencySymbolByCulture.ContainsKey(culture)) return RU_Currency;
            return CurrencySymbolByCulture[culture];
        }
    }
}
