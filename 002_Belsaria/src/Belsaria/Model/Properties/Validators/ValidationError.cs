/*
 * Validation error whose text is fixed at construction; DuplicateValueValidationError derives from
 * it.
 */
namespace Belsaria.Model.Properties.Validators
{
    public class ValidationError : IValidationError
    {
        public ValidationError(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
