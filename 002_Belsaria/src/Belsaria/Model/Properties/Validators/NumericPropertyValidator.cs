/*
 * Validates a numeric property value that arrives as a double or a decimal. It checks presence,
 * the minimum and maximum bounds, and the count of digits before and after the separator,
 * collecting every failed rule instead of stopping at the first. Any other non-null type throws
 * NotSupportedException.
 */
using System.Collections.Generic;
using System.Linq;
using Belsaria.Common;
using EVROLIN.Localizations;
using Resources;

namespace Belsaria.Model.Properties.Validators
{
    public class NumericPropertyValidator : IPropertyValidator
    {
        public IValidationError[] GetValidationErrors(object propertyValue, IPropertySettings settings, IPropertyEditorConfig config)
        {
            var result = new List<IValidationError>();
            // Suffix naming the field, appended to every message built here.
            string propInfo = SL_Web_Directories.FieldName + " \"" + settings.Name + "\"";

            if (settings.IsRequired && propertyValue == null)
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.NeedSetFieldNameValue, settings.Name) + ". " + propInfo));
                // Early return, so a missing required value reports only this one error.
                return result.ToArray();
            }

            double? val = null;
            decimal? decVal = null;

            if (propertyValue is double)
            {
                val = (double)propertyValue;
            }
            else if (propertyValue is decimal)
            {
                decVal = (decimal)propertyValue;
            }
            else if (propertyValue != null)
            {
                throw new System.NotSupportedException();
            }

            // Lifted comparisons with a null val are false, so a decimal is checked only through
            // the second branch, with the bound cast to decimal?. A null value passes both bound
            // checks.
            if (settings.MinValue != null && (val < settings.MinValue || (decVal.HasValue && decVal < (decimal?)settings.MinValue)))
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.MinValue, settings.MinValue) + ". " + propInfo));
            }

            if (settings.MaxValue != null &&  (val > settings.MaxValue || (decVal.HasValue && decVal > (decimal?)settings.MaxValue)))
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.MaxValue, settings.MaxValue) + ". " + propInfo));
            }

            //проверка кол-ва цифр
            string valStr = val.HasValue ? val.ToString() : decVal.ToString();

            int digitsBeforeComma, digitsAfterComma;
            // Digit counts come from the value's string form; for a null value that string is
            // empty.
            PropertyUtils.GetDigitsCount(valStr, out digitsBeforeComma, out digitsAfterComma);

            // The two digit limits are checked independently, so one value can produce both
            // messages.
            if (settings.DigitsBeforeComma != null && digitsBeforeComma > settings.DigitsBeforeComma)
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.CountOfDigitsBeforeCommaCantBeGreaterThan, settings.DigitsBeforeComma) + ". " + propInfo));
            }

            if (settings.DigitsAfterComma != null && digitsAfterComma > settings.DigitsAfterComma)
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.CountOfDigitsAfterCommaCantBeGreaterThan, settings.DigitsAfterComma) + ". " + propInfo));
            }

            return result.ToArray();
        }
    }
}
