/*
 * Sorts an integer into One, Two or Many from its last digits.
 */
namespace Belsaria.Utils
{
    public static class NumeralHelper
    {
        /// <summary>
        /// Класс числительного: 1, 21, 31... - One; 2-4, 22-24... - Two; остальные (и 11-14) - Many.
        /// </summary>
        public static NumeralClass EnumClass(int num)
        {
            if (num % 10 == 1 && num % 100 != 11)
                return NumeralClass.One;
            // 12 leaves 12 % 100 inside 10..19 and so falls to Many; 22 is Two.
            if (num % 10 >= 2 && num % 10 <= 4 && (num % 100 < 10 || num % 100 >= 20))
                return NumeralClass.Two;
            return NumeralClass.Many;
        }
    }
}
