/*
 * Checks a boolean property value. When the settings mark it required and the value is null, it
 * returns a single error built from the property's name; otherwise it returns an empty array.
 */
using System.Collections.Generic;

namespace Belsaria.Model.Properties.Validators
{
    public class BooleanPropertyValidator : IPropertyValidator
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
