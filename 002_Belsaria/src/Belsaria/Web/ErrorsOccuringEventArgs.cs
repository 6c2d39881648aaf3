/*
 * Carries a batch of validation errors in a settable array, holding whatever array is assigned.
 */
using Belsaria.Model.Properties.Validators;
using EVROLIN.Localizations;

namespace Belsaria.Web
{
    public class ErrorsOccuringEventArgs
    {
        public IValidationError[] Errors { get; set; }
    }
}
