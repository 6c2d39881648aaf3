/*
 * Validation error type with a getter-only Text property and no constructor of its own.
 */
namespace Belsaria.Model.Properties.Validators
{
    public class ParentIsEmptyError : IValidationError
    {
        public string Text { get; }
    }
}
