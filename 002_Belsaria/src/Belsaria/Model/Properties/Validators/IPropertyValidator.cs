/*
 * Checks a property value against its settings and editor config and returns any errors as an
 * array.
 */
namespace Belsaria.Model.Properties.Validators
{
    public interface IPropertyValidator
    {
        IValidationError[] GetValidationErrors(object propertyValue, IPropertySettings settings, IPropertyEditorConfig config);
    }
}
