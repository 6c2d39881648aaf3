/*
 * Checks a date property value. The only rule is required-ness: a null value for a required
 * property yields one error naming the property, and every other input yields an empty array.
 */
using System.Collections.Generic;

namespace Belsaria.Model.Properties.Validators
{
    public class DatePropertyValidator : IPropertyValidator
    {
        public IValidationError[] GetValidationErrors(object propertyValue, IPropertySettings settings, IPropertyEditorConfig config)
        {
            List<IValidationError> result = new List<IValidationError>();

            if (settings.IsRequired && propertyValue == null)
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.NeedSetFieldNameValue, settings.Name)));
            }
            
            return result.ToArray();
        }
    }
}
