/*
 * Tests a number against a text condition made of a comparison sign and a limit, written with or
 * without a space, such as "<= 5" or ">3". Malformed input, an unknown sign or an unparsable limit
 * gives false rather than an exception.
 */
using System;
using System.Linq;

namespace EVROLIN.App.Utils
{
    public class LogicOperationParser
    {
        public static bool DoesValueMatchCondition(double number, string condition)
        {
            if (String.IsNullOrWhiteSpace(condition))
                return false;

            var parts = condition.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            // More than two tokens, as in "< 5 x", is rejected.
            if (parts.Count() > 2)
                return false;

            string sign;
            string value;

            if (parts.Count() == 1)
            {
                //распознаем формат отсутствия пробела
                string text = parts[0];
                if (text.Length == 1)
                    return false;

                // Without a space, a digit in second place means a one-character sign: ">3" gives
                // ">" and "3", while "<=5" gives "<=" and "5".
                if (text[1] >= '0' && text[1] <= '9')
                {
                    sign = text[0].ToString();
                    value = text.Substring(1);
                }
                else
                {
                    sign = text.Substring(0, 2);
                    value = text.Substring(2);
                }
            }
            else
            {
                sign = parts[0];
                value = parts[1];
            }

            double limitVal;

            // Parsing uses the current culture's number format.
            if (!double.TryParse(value, out limitVal))
                return false;

            switch (sign)
            {
                case "<":
                    return number < limitVal;
                case ">":
                    return number > limitVal;
                case "<=":
                    return number <= limitVal;
                case ">=":
                    return number >= limitVal;
                case "=":
                    return number == limitVal;
                case "!=":
                    return number != limitVal;
                default:
                    return false;
            }
        }
    }
}
