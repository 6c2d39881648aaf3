/*
 * An IValidationError implementation exposing only a getter-only Text auto-property.
 */
namespace Belsaria.Model.Properties.Validators
{
    public class CanNotMoveToContainerError : IValidationError
    {
        public string Text { get; }
    }
}
