/*
 * Validates an HTML property by its visible text. A required value must have non-blank text once
 * markup is stripped, and the minimum length counts characters without tags or whitespace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVROLIN.Localizations;
using Belsaria.Web;
using Resources;

namespace Belsaria.Model.Properties.Validators
{
    public class HtmlPropertyValidator : IPropertyValidator
    {
        public IValidationError[] GetValidationErrors(object propertyValue, IPropertySettings settings, IPropertyEditorConfig config)
        {
            var result = new List<IValidationError>();
            string value = (string)propertyValue;

            // The length is measured on visible text only: tags, all whitespace and the &nbsp;
            // entity are removed before the required and minimum checks.
            var text = value.StripHtml().RemoveAllSpaces().Replace("&nbsp;", string.Empty);

            // Null input becomes empty text through StripHtml, so it fails here. Returning early
            // skips the minimum-length message.
            if (settings.IsRequired && string.IsNullOrWhiteSpace(text))
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.NeedSetFieldNameValue, settings.Name)));
                return result.ToArray();
            }

            // Example: "<b>a b</b>" reduces to "ab", length 2, so a MinValue of 3 reports an
            // error.
            if (settings.MinValue != null && text.Length < settings.MinValue)
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.MinLengthOfTextIs, settings.MinValue) + " " + SL_Web_Directories.FieldName + " \"" + settings.Name + "\""));
            }

            return result.ToArray();
        }        
    }
}
