using System.ComponentModel;

namespace Belsaria.Utils
{
    public static class StringExtensions
    {
        /// <summary>
        /// Преобразует строку в значение типа T (Guid, Guid?, int, bool, string...) в инвариантной культуре.
        /// </summary>
        public static T Parse<T>(this string value)
        {
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value);
        }
    }
}
