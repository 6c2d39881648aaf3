/*
 * Three numeral classes, One, Two and Many, with implicit values 0, 1 and 2.
 */
namespace Belsaria.Utils
{
    public enum NumeralClass
    {
        One,
        Two,
        Many
    }
}
