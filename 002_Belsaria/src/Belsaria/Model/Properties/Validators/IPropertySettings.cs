/*
 * Settings that a value is checked against: format, required flag, name, numeric bounds, digit
 * counts, uniqueness, multiple values and hierarchy.
 */
namespace Belsaria.Model.Properties.Validators
{
    public interface IPropertySettings
    {
        PropertyFormat? Format { get; }

        bool IsRequired { get; }

        string Name { get; }

        /// <summary>
        /// Both bounds are nullable doubles, so either one may be absent.
        /// </summary>
        double? MinValue { get; }

        double? MaxValue { get; }

        bool IsHierarchical { get; }

        bool AllowMultipleValues { get; }

        bool IsUnique { get; }

        int? DigitsAfterComma { get; }

        int? DigitsBeforeComma { get; }
    }
}
