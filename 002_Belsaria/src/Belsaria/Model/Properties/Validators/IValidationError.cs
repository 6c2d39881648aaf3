/*
 * One validation failure, carrying only its message text.
 */
namespace Belsaria.Model.Properties.Validators
{
    public interface IValidationError
    {
        string Text { get; }
    }
}
