/*
 * Maps each supported property type to one validator instance, built once by the static
 * constructor and shared by every caller. A type missing from the map has no validator. The
 * indexer throws KeyNotFoundException for such a type, so a caller that needs a fallback must use
 * TryGetValue.
 */
using System;
using System.Collections.Generic;

namespace Belsaria.Model.Properties.Validators
{
    public static class PropertyValidators
    {
        public static Dictionary<PropertyType, IPropertyValidator> Validators { get; }

        static PropertyValidators()
        {
            Validators = new Dictionary<PropertyType, IPropertyValidator> {
                //Строка
                { PropertyType.String, new StringPropertyValidator() },
                //Да/Нет
                { PropertyType.Boolean, new BooleanPropertyValidator() },
                //Классификатор
                { PropertyType.Directory, new DirectoryPropertyValidator() },
                //Html
                { PropertyType.Html, new HtmlPropertyValidator() },
                //Дата
                { PropertyType.Date, new DatePropertyValidator() },
                //Numeric
                { PropertyType.Numeric, new NumericPropertyValidator() }
            };
        }
    }

}
