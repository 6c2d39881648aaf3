/*
 * Checks a string property value against its settings and returns every failed rule as an error
 * array, which is empty when all rules pass. The required, length and email checks run
 * independently, so one value can produce several errors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Belsaria.Model.Properties;
using EVROLIN.Localizations;
using Resources;

namespace Belsaria.Model.Properties.Validators
{
    public class StringPropertyValidator : IPropertyValidator
    {
        /// <summary>
        /// Strips every whitespace character; the regex is compiled once on first use and shared
        /// across threads.
        /// </summary>
        private static readonly System.Lazy<Regex> regexAllSpaces = new System.Lazy<Regex>(() => new Regex(@"(?s:)[\r\n\t\s]", RegexOptions.Compiled),
            isThreadSafe: true);

        private static readonly System.Lazy<Regex> emailRegex = new System.Lazy<Regex>(() =>
            new Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*",
            RegexOptions.Compiled), isThreadSafe: true);

        public IValidationError[] GetValidationErrors(object propertyValue, IPropertySettings settings, IPropertyEditorConfig config)
        {
            var result = new List<IValidationError>();
            // A non-string value throws on this cast, while null becomes empty so the length
            // checks need no null guard.
            string value = (string)propertyValue ?? string.Empty;

            if (settings.IsRequired && string.IsNullOrWhiteSpace(value))
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.NeedSetFieldNameValue, settings.Name)));
            }

            // The maximum counts whitespace but the minimum does not: "a b" passes a maximum of 3,
            // yet its stripped form "ab" fails a minimum of 3.
            if (settings.MaxValue != null && value.Length > settings.MaxValue)
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.MaxLenghtOfTextIs, settings.MaxValue)));
            }

            var text = RemoveAllSpaces(value);

            if (settings.MinValue != null && text.Length < settings.MinValue)
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.MinLengthOfTextIs, settings.MinValue)));
            }

            if (settings.Format == PropertyFormat.Email && value.Length > 0)
            {
                // An empty value is left to the required check. The pattern has no anchors, so a
                // value that only contains an address somewhere inside it passes.
                if (!emailRegex.Value.IsMatch(value))
                    result.Add(new ValidationError(Resources.SL_Errors.IncorrectValueOfEmail));
            }
            return result.ToArray();
        }

        private static string RemoveAllSpaces(string input)
        {
            return regexAllSpaces.Value.Replace(input, string.Empty);
        }
    }
}
