/*
 * Turns a textual row filter into a LINQ expression over IDataRow, and sorts rows by a
 * comma-separated sort string. Filtering runs in three stages: CreateSpansList cuts the text into
 * spans with one alternation regex, ConvertToPolishNotation reorders them into postfix order using
 * the priorities table, and Build walks that queue with a stack of expressions. Build turns each
 * operator into a call to one of the public static helpers (CompareValues, Add, And and the
 * others). Those helpers take boxed values, so operand types are only checked when the compiled
 * lambda runs against a row. All fields are static and set up once, so instances share them and
 * calls don't depend on each other.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Web;

namespace VelvaVel.Data.Persistence
{
    using System;
    using System.Collections;

    /// <summary>
    /// Has no instance fields; every instance works from the same static regexes and culture.
    /// </summary>
    internal class DataTableExpressionBuilder
    {
        #region Properties

        // Don't change the order of declaration - it matters. '(' and ')' are not prefixed nor postfixed by anything - this can be solved by mathing unmatched brackets result (negative index value basically) 
        private static readonly Regex regex;

        // short form of prefix functions
        private static readonly Regex prefixFunctionRegex;

        /// <summary>
        /// Splits the raw argument text of a prefix function into single arguments; each match is
        /// one literal or column name with an optional trailing comma.
        /// </summary>
        private static readonly Regex prefixFunctionParametersRegex;

        // short form of postfix functions
        private static readonly Regex postfixFunctionRegex;

        /// <summary>
        /// Same argument pattern as the prefix one, applied to the operand text in front of 'is
        /// null'.
        /// </summary>
        private static readonly Regex postfixFunctionParametersRegex;

        /// <summary>
        /// Anchored at both ends, so it tells whether a whole token is a literal (number, quoted
        /// text or null) rather than a column name.
        /// </summary>
        private static readonly Regex valueRegex;

        /// <summary>
        /// Number culture for ParseValue: a copy of the current culture with '.' as the decimal
        /// separator, so '12.5' reads the same on any machine locale.
        /// </summary>
        private static readonly CultureInfo cultureInfo;

        /// <summary>
        /// Punctuation allowed inside a quoted literal besides letters, digits, spaces, underscore,
        /// dot and hyphen; it fills the {0} slot of the format below.
        /// </summary>
        private static readonly string valueRegexNonBreakableDelimiters = @"\!\x22\x23\№\$\%\&\*\+\,\/\:\;\=\?\@\^\`\|\~\[\]\)\(";

        /// <summary>
        /// A literal is a run of digits and dots, a single-quoted string, or the word null.
        /// </summary>
        private static readonly string valueRegexExpressionFormat = @"(?:[\d\.]+|\'[\d\w\s_{0}\.-]+\')|(?:null)";
        /// <summary>
        /// Static field initializers run in textual order, so the two strings above must be
        /// declared before this one or they would still be null when string.Format runs.
        /// </summary>
        private static readonly string valueRegexExpression = string.Format(valueRegexExpressionFormat, valueRegexNonBreakableDelimiters);

        /// <summary>
        /// Column name: either a bracketed name that may hold inner spaces, such as [Unit Price],
        /// or a plain identifier.
        /// </summary>
        private static readonly string parameterRegexExpression = @"(?:\[?\w{1}[\d\w_ ]*[\d\w_]{1}\]?)|(?:[\w]+[\d\w_]*)";
        /// <summary>
        /// Raw argument text of a function call; it holds no '(' or ')', so it ends at the first
        /// closing bracket and nested calls are not taken in.
        /// </summary>
        private static readonly string parametersRegexExpression = @"[\d\w_\. \',-\[\]]*";

        /// <summary>
        /// The IDataRow indexer; Build uses it to emit row[columnName] with the column name as a
        /// constant argument.
        /// </summary>
        private static readonly PropertyInfo dataRowItemPropertyInfo = typeof(IDataRow).GetProperty("Item");

        // Greater value - higher priority
        private static readonly Dictionary<Operator, int> priorities = new Dictionary<Operator, int>
        {
            {Operator.Exponentiation, 11},

            {Operator.GreaterThanOrEqual, 8},
            {Operator.LessThanOrEqual, 8},
            {Operator.Equals, 8},
            {Operator.NotEquals, 8},
            {Operator.GreaterThan, 8},
            {Operator.LessThan, 8},

            {Operator.Divide, 10},
            {Operator.Multiply, 10},

            {Operator.Add, 9},
            {Operator.Subtract, 9},

            // NOT applies to the whole comparison: "NOT Qty > 10" is "NOT (Qty > 10)".
            {Operator.Not, 6},

            {Operator.And, 5},

            {Operator.Or, 4},
        };

        #endregion

        /// <summary>
        /// Runs once before the type is first used, after the string fields above have their
        /// values; the patterns are compiled because the same ones serve every filter.
        /// </summary>
        static DataTableExpressionBuilder()
        {
            // The current culture can be read-only, so a writable copy is made before its
            // NumberFormat is changed; the copy is of whatever culture is current when the type is
            // first touched.
            cultureInfo = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            cultureInfo.NumberFormat.NumberDecimalSeparator = ".";

            // IgnoreCase lets NULL or Null count as the null literal.
            valueRegex = new Regex("^" + valueRegexExpression + "$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            // Captures the function name and its raw argument text: 'IsNull(Qty, 0)' gives
            // functionName 'IsNull' and functionParameters 'Qty, 0'.
            prefixFunctionRegex = new Regex(@"(?<functionName>[\d\w_]+)\((?<functionParameters>" + parametersRegexExpression + @")\)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Every part of this pattern is optional, so it also matches empty text;
            // CreateSpansList drops matches whose group failed.
            prefixFunctionParametersRegex = new Regex(@"(?<parameterOrValue>" + valueRegexExpression + "|" + parameterRegexExpression + ")?,?", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            // Splits 'Qty is null' into functionParameters 'Qty' and functionName 'is null'.
            postfixFunctionRegex = new Regex(@"(?<functionParameters>" + parametersRegexExpression + @") (?<functionName>(?:is null))", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            postfixFunctionParametersRegex = new Regex(@"(?<parameterOrValue>" + valueRegexExpression + "|" + parameterRegexExpression + ")?,?", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            // Alternatives are tried left to right at each position, so 'X is null' is taken whole
            // as a postfix function before X could be read as a plain column, and 'IsNull(' before
            // a column named IsNull. AND, OR and NOT need spaces around or after them to count as
            // operators. Characters that start no match, such as spaces between tokens, are
            // skipped by Matches.
            regex = new Regex(@"(?<postfixFunction>(?<parameterOrValue>" + valueRegexExpression + "|" + parameterRegexExpression + @") is null)|(?<prefixFunction>IsNull\(" + parametersRegexExpression + @"\))|(?<unaryOperator>NOT[\ ]+)|(?<binaryOperator>[>=<\+\-\*/\^]+|(?:[\ ]+AND[\ ]+)|(?:[\ ]+OR[\ ]+))|(?<bracket>\(|\))|(?<parameterOrValue>" + valueRegexExpression + "|" + parameterRegexExpression + @")", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        /// <summary>
        /// Combined form of Reverse Polish Notation and LINQ Expressions Tree pattern. Converts given query string to RPN expression and builds expression tree in one pass
        /// </summary>
        public Expression<Func<IDataRow, bool>> Build(string filterExpression, bool isValuesEncoded = false)
        {
            // One parameter shared by every column access in the tree; it becomes the argument of
            // the returned lambda.
            ParameterExpression param = Expression.Parameter(typeof(IDataRow), "row");
            List<Span> spans = CreateSpansList(filterExpression);
            // For "Qty > 5 AND Name = 'x'" the queue holds Qty, 5, >, Name, 'x', =, AND, followed
            // by the placeholder span pushed first in ConvertToPolishNotation.
            Queue<Span> queue = ConvertToPolishNotation(spans);

            // Each entry is a finished sub-expression; operators pop their operands and push the
            // combined result, so a well-formed filter leaves one expression.
            Stack<Expression> stack = new Stack<Expression>();

            foreach (Span s in queue)
            {
                // There is no default branch, so a span whose type matches no case leaves the
                // stack unchanged.
                switch (s.Type)
                {
                    case SpanType.Parameter:
                        // Brackets only delimit names with spaces: '[Unit Price]' reads the column
                        // 'Unit Price'.
                        var columnName = s.Value.Trim('[', ']');
                        var methodAccess = Expression.MakeIndex(param, dataRowItemPropertyInfo, new[] { Expression.Constant(columnName) });
                        var unaryExpression = Expression.Convert(methodAccess, typeof(object)); //To prevent ExpressionBuilder compiler exception
                        stack.Push(unaryExpression);
                        break;
                    case SpanType.Value:
                        // Literals become constants of whatever type ParseValue returns: string,
                        // Guid, float, DateTime or DBNull.Value.
                        object val = ParseValue(s, isValuesEncoded);
                        ConstantExpression valueExpression = Expression.Constant(val);
                        stack.Push(valueExpression);
                        break;
                    case SpanType.PostfixFunction:
                        Expression pPostfix = ParsePostfixFunction(s, stack);
                        stack.Push(pPostfix);
                        break;
                    case SpanType.PrefixFunction:
                        // IsNull pops both of its arguments, which the queue placed ahead of it.
                        Expression pPrefix = ParsePrefixFunction(s, stack);
                        stack.Push(pPrefix);
                        break;
                    case SpanType.BinaryOperator:
                        // The right operand was pushed last, so it comes off first: for '10 - 3'
                        // parameter1 is 10 and parameter2 is 3.
                        Expression parameter2 = stack.Pop();
                        Expression parameter1 = stack.Pop();
                        var t = ParseBinaryExpression(s, parameter1, parameter2);
                        stack.Push(t);
                        break;
                    case SpanType.UnaryOperator:
                        Expression parameter = stack.Pop();
                        Expression expr = ParseUnaryExpression(s, parameter);
                        stack.Push(expr);
                        break;
                }
            }

            // What remains on top is the whole condition.
            var body = stack.Pop();
            var lambdaBody = Expression.Lambda(body, param);
            // The cast succeeds only when the body is bool-typed (a comparison, AND, OR, NOT or
            // 'is null'); a filter like 'Qty + 1' gives an object body and the cast throws
            // InvalidCastException.
            return (Expression<Func<IDataRow, bool>>)lambdaBody;
        }

        /// <summary>
        /// Builds a lazy LINQ ordering from text like 'Name DESC, Age': the first key uses OrderBy
        /// or OrderByDescending, each later key ThenBy or ThenByDescending, all comparing
        /// row[field] through DataTableComparer.
        /// </summary>
        public IEnumerable<IDataRow> OrderBy(string sortExpression, IEnumerable<IDataRow> dataRows)
        {
            // Null or blank sort text returns the input sequence as it is.
            if (string.IsNullOrWhiteSpace(sortExpression))
            {
                return dataRows;
            }

            const string Desc = "DESC";
            const string Asc = "ASC";

            IEnumerable<IDataRow> query = dataRows;
            // Kept apart from query because ThenBy and ThenByDescending exist only on
            // IOrderedEnumerable.
            IOrderedEnumerable<IDataRow> ior = null;

            // Keys are split on commas and trimmed, so ' Name desc , Age ' gives 'Name desc' and
            // 'Age'.
            var expressions = sortExpression
               .Split(',')
               .Select(ex => ex.Trim());

            bool first = true;
            // field is declared inside each branch, so every lambda captures its own column name;
            // sorting only runs when the result is enumerated, after this loop has ended.
            foreach (var ex in expressions)
            {
                if (first)
                {
                    first = false;
                    // The suffix test ignores case: 'Name desc' gives field 'Name' sorted
                    // descending.
                    if (ex.EndsWith(Desc, StringComparison.CurrentCultureIgnoreCase))
                    {
                        var field = ex.Substring(0, ex.Length - Desc.Length).TrimEnd();
                        query = ior = query.OrderByDescending(row => row[field], new DataTableComparer());
                    }
                    else
                    {
                        var field = ex;
                        if (ex.EndsWith(Asc, StringComparison.CurrentCultureIgnoreCase))
                        {
                            field = ex.Substring(0, ex.Length - Asc.Length).TrimEnd();
                        }
                        else
                        {
                            // No suffix means ascending, with the whole key as the column name.
                            field = field.TrimEnd();
                        }

                        query = ior = query.OrderBy(row => row[field], new DataTableComparer());
                    }
                }
                else
                {
                    // Later keys only break ties left by the earlier ones, in the order written.
                    if (ex.EndsWith(Desc, StringComparison.CurrentCultureIgnoreCase))
                    {
                        var field = ex.Substring(0, ex.Length - Desc.Length).TrimEnd();
                        query = ior = ior.ThenByDescending(row => row[field], new DataTableComparer());
                    }
                    else
                    {
                        var field = ex;
                        if (ex.EndsWith(Asc, StringComparison.CurrentCultureIgnoreCase))
                        {
                            field = ex.Substring(0, ex.Length - Asc.Length).TrimEnd();
                        }
                        else
                        {
                            field = field.TrimEnd();
                        }

                        query = ior = ior.ThenBy(row => row[field], new DataTableComparer());
                    }
                }
            }

            return query;
        }

        #region Operators

        /// <summary>
        /// Only NOT is recognised; any other operator throws NotSupportedException.
        /// </summary>
        private Expression ParseUnaryExpression(Span span, Expression parameter)
        {
            ExpressionType et;
            switch (span.Operator)
            {
                case Operator.Not:
                    et = ExpressionType.Not;
                    break;
                default:
                    throw new NotSupportedException(span.Operator.ToString());
            }

            if (et == ExpressionType.Not)
            {
                // Expression.Not needs a bool operand, while a column access is object-typed, so
                // the operand is converted; a run-time value that is not a bool fails that
                // conversion with InvalidCastException.
                parameter = Expression.Convert(parameter, typeof(bool));
            }

            return Expression.MakeUnary(et, parameter, null);
        }

        /**
            * Supplementary methods and types
            */

        public static bool CompareValues(object value1, object value2, Operator valuesOperator)
        {
            // A missing value on either side makes every comparison false, NotEquals included, so
            // 'Qty <> 5' does not match a row whose Qty is DBNull.
            if (value1 == DBNull.Value || value2 == DBNull.Value)
            {
                return false;
            }

            if (value1 == null || value2 == null)
            {
                return false;
            }

            // When types differ, value2 is converted to value1's type if its TypeConverter says it
            // can; failing that value1 goes to value2's type, and if neither works the result is
            // false. TypeConverter reports by default that it can convert to string, so a Guid or
            // DateTime column compared with a quoted literal usually ends up compared as text.
            if (value1.GetType() != value2.GetType())
            {
                TypeConverter converter = TypeDescriptor.GetConverter(value2.GetType());
                if (converter.CanConvertTo(value1.GetType()))
                {
                    value2 = converter.ConvertTo(value2, value1.GetType());
                }
                else
                {
                    converter = TypeDescriptor.GetConverter(value1.GetType());
                    if (converter.CanConvertTo(value2.GetType()))
                    {
                        value1 = converter.ConvertTo(value1, value2.GetType());
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // value1's CompareTo decides, so the sign follows the left operand: for 7 and 5,
            // GreaterThan gives true.
            IComparable comparable1 = value1 as IComparable;
            IComparable comparable2 = value2 as IComparable;
            if (comparable1 != null && comparable2 != null)
            {
                switch (valuesOperator)
                {
                    case Operator.Equals:
                        return comparable1.CompareTo(comparable2) == 0;
                    case Operator.NotEquals:
                        return comparable1.CompareTo(comparable2) != 0;
                    case Operator.GreaterThan:
                        return comparable1.CompareTo(comparable2) > 0;
                    case Operator.GreaterThanOrEqual:
                        return comparable1.CompareTo(comparable2) >= 0;
                    case Operator.LessThan:
                        return comparable1.CompareTo(comparable2) < 0;
                    case Operator.LessThanOrEqual:
                        return comparable1.CompareTo(comparable2) <= 0;
                }
            }

            // Values that aren't IComparable, or an operator that isn't a comparison, give false.
            return false;
        }

        /// <summary>
        /// TypeCode values from Char through Decimal cover Char, every signed and unsigned integer
        /// type, Single, Double and Decimal; Boolean, DateTime and String fall outside. The
        /// argument must not be null.
        /// </summary>
        public static bool IsNumeric(object o)
        {
            var typeCode = Type.GetTypeCode(o.GetType());

            return typeCode >= TypeCode.Char && typeCode <= TypeCode.Decimal;
        }

        /// <summary>
        /// Orders DBNull.Value before every other value and treats two DBNulls as equal; other
        /// values compare through IComparable, and a null or non-IComparable value throws
        /// NotSupportedException.
        /// </summary>
        public class DataTableComparer : IComparer<object>
        {
            public int Compare(object x, object y)
            {
                if (x == DBNull.Value && y == DBNull.Value)
                {
                    return 0;
                }

                if (x == DBNull.Value)
                {
                    return -1;
                }

                if (y == DBNull.Value)
                {
                    return 1;
                }

                // The two values must be comparable with each other; for example Int32.CompareTo
                // given a string throws ArgumentException.
                IComparable comparable1 = x as IComparable;
                IComparable comparable2 = y as IComparable;

                if (comparable1 == null || comparable2 == null)
                {
                    throw new NotSupportedException();
                }

                return comparable1.CompareTo(comparable2);
            }
        }

        /// <summary>
        /// DBNull on either side gives DBNull and null gives null, before any conversion. Two
        /// numbers are added as doubles, so 2 + 3 gives 5.0 of type double; any other pair is
        /// joined as text, so 'a' + 1 gives 'a1'.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static object Add(object value1, object value2)
        {
            if (value1 == DBNull.Value || value2 == DBNull.Value)
            {
                return DBNull.Value;
            }

            if (value1 == null || value2 == null)
            {
                return null;
            }

            var idValue1 = value1 as IConvertible;
            var idValue2 = value2 as IConvertible;

            if (IsNumeric(value1) && IsNumeric(value2))
            {
                return idValue1.ToDouble(CultureInfo.InvariantCulture) + idValue2.ToDouble(CultureInfo.InvariantCulture);
            }

            return idValue1.ToString() + idValue2.ToString();
        }

        /// <summary>
        /// Same null rules as Add; numbers are subtracted as doubles, and any other pair throws
        /// NotSupportedException.
        /// </summary>
        public static object Substract(object value1, object value2)
        {
            if (value1 == DBNull.Value || value2 == DBNull.Value)
            {
                return DBNull.Value;
            }

            if (value1 == null || value2 == null)
            {
                return null;
            }

            var idValue1 = value1 as IConvertible;
            var idValue2 = value2 as IConvertible;

            if (IsNumeric(value1) && IsNumeric(value2))
            {
                return idValue1.ToDouble(CultureInfo.InvariantCulture) - idValue2.ToDouble(CultureInfo.InvariantCulture);
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Same null rules as Add; numbers are multiplied as doubles, anything else throws
        /// NotSupportedException.
        /// </summary>
        public static object Multiply(object value1, object value2)
        {
            if (value1 == DBNull.Value || value2 == DBNull.Value)
            {
                return DBNull.Value;
            }

            if (value1 == null || value2 == null)
            {
                return null;
            }

            var idValue1 = value1 as IConvertible;
            var idValue2 = value2 as IConvertible;

            if (IsNumeric(value1) && IsNumeric(value2))
            {
                return idValue1.ToDouble(CultureInfo.InvariantCulture) * idValue2.ToDouble(CultureInfo.InvariantCulture);
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Division is done in double, so a zero divisor gives infinity or NaN instead of throwing.
        /// </summary>
        public static object Divide(object value1, object value2)
        {
            if (value1 == DBNull.Value || value2 == DBNull.Value)
            {
                return DBNull.Value;
            }

            if (value1 == null || value2 == null)
            {
                return null;
            }

            var idValue1 = value1 as IConvertible;
            var idValue2 = value2 as IConvertible;

            if (IsNumeric(value1) && IsNumeric(value2))
            {
                return idValue1.ToDouble(CultureInfo.InvariantCulture) / idValue2.ToDouble(CultureInfo.InvariantCulture);
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Math.Pow on doubles: 2 ^ 3 gives 8.0.
        /// </summary>
        public static object Power(object value1, object value2)
        {
            if (value1 == DBNull.Value || value2 == DBNull.Value)
            {
                return DBNull.Value;
            }

            if (value1 == null || value2 == null)
            {
                return null;
            }

            var idValue1 = value1 as IConvertible;
            var idValue2 = value2 as IConvertible;

            if (IsNumeric(value1) && IsNumeric(value2))
            {
                return Math.Pow(idValue1.ToDouble(CultureInfo.InvariantCulture), idValue2.ToDouble(CultureInfo.InvariantCulture));
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Both operands must be boxed bools; anything else, DBNull included, throws
        /// NotSupportedException. Both sides are evaluated before the call, so there is no
        /// short-circuit.
        /// </summary>
        public static bool And(object value1, object value2)
        {
            if (value1.GetType() == typeof(bool) && value2.GetType() == typeof(bool))
            {
                return (bool)value1 && (bool)value2;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Same rule as And, combining with ||.
        /// </summary>
        public static bool Or(object value1, object value2)
        {
            if (value1.GetType() == typeof(bool) && value2.GetType() == typeof(bool))
            {
                return (bool)value1 || (bool)value2;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Each operator becomes a static call to one of the helpers above with both operands boxed
        /// to object, so types are only checked when the lambda runs; comparisons also pass the
        /// operator as a constant to CompareValues.
        /// </summary>
        private Expression ParseBinaryExpression(Span span, Expression parameter1, Expression parameter2)
        {
            switch (span.Operator)
            {
                case Operator.Equals:
                case Operator.NotEquals:
                    MethodInfo comparer = typeof(DataTableExpressionBuilder).GetMethod("CompareValues");
                    return Expression.Call(null, comparer, Expression.Convert(parameter1, typeof(object)), Expression.Convert(parameter2, typeof(object)), Expression.Constant(span.Operator));

                case Operator.GreaterThanOrEqual:
                case Operator.LessThanOrEqual:
                case Operator.GreaterThan:
                case Operator.LessThan:
                    comparer = typeof(DataTableExpressionBuilder).GetMethod("CompareValues");
                    return Expression.Call(null, comparer, Expression.Convert(parameter1, typeof(object)), Expression.Convert(parameter2, typeof(object)), Expression.Constant(span.Operator));

                case Operator.Multiply:
                    MethodInfo multiply = typeof(DataTableExpressionBuilder).GetMethod("Multiply");
                    return Expression.Call(null, multiply, Expression.Convert(parameter1, typeof(object)), Expression.Convert(parameter2, typeof(object)));

                case Operator.Divide:
                    MethodInfo divide = typeof(DataTableExpressionBuilder).GetMethod("Divide");
                    return Expression.Call(null, divide, Expression.Convert(parameter1, typeof(object)), Expression.Convert(parameter2, typeof(object)));

                case Operator.Add:
                    MethodInfo add = typeof(DataTableExpressionBuilder).GetMethod("Add");
                    return Expression.Call(null, add, Expression.Convert(parameter1, typeof(object)), Expression.Convert(parameter2, typeof(object)));

                case Operator.Subtract:
                    // Lookup is by name, so this string must match the helper as declared,
                    // Substract.
                    MethodInfo subtract = typeof(DataTableExpressionBuilder).GetMethod("Substract");
                    return Expression.Call(null, subtract, Expression.Convert(parameter1, typeof(object)), Expression.Convert(parameter2, typeof(object)));

                case Operator.Exponentiation:
                    MethodInfo power = typeof(DataTableExpressionBuilder).GetMethod("Power");
                    return Expression.Call(null, power, Expression.Convert(parameter1, typeof(object)), Expression.Convert(parameter2, typeof(object)));

                case Operator.And:
                    MethodInfo and = typeof(DataTableExpressionBuilder).GetMethod("And");
                    return Expression.Call(null, and, Expression.Convert(parameter1, typeof(object)), Expression.Convert(parameter2, typeof(object)));

                case Operator.Or:
                    MethodInfo or = typeof(DataTableExpressionBuilder).GetMethod("Or");
                    return Expression.Call(null, or, Expression.Convert(parameter1, typeof(object)), Expression.Convert(parameter2, typeof(object)));
            }

            // Any operator not listed above, Not included, throws here.
            throw new NotSupportedException(span.Operator.ToString());
        }

        #endregion
        #region Postfix&Prefix Functions

        /// <summary>
        /// Turns a literal span into the object stored in the tree, trying in order: null, quoted
        /// text, Guid, float, DateTime.
        /// </summary>
        private object ParseValue(Span span, bool isValueEncoded)
        {
            // null in any case becomes DBNull.Value; CompareValues gives false for it, so a
            // missing value is tested with 'is null'.
            if (string.Equals(span.Value, "null", StringComparison.OrdinalIgnoreCase))
            {
                return DBNull.Value;
            }

            string value = span.Value.Trim('\'');

            // Trimming shortens only a quoted literal: 'abc' is 5 characters with its quotes and 3
            // without, so it stays text; an unquoted token keeps its length and goes on to be
            // parsed.
            if (value.Length != span.Length) //Value is quoted
            {
                // With isValueEncoded the text is HTML-decoded, so &amp; becomes &.
                return isValueEncoded ? HttpUtility.HtmlDecode(value) : value;
            }

            if (Guid.TryParse(value, out var guid))
            {
                return guid;
            }

            // Read with the '.' culture, so 12.5 becomes 12.5f; numbers stay float here and the
            // arithmetic helpers widen them to double.
            if (float.TryParse(value, NumberStyles.Any, cultureInfo, out var flt))
            {
                return flt;
            }

            // Text that float rejects is tried as a DateTime in the current culture; failing that
            // the literal throws NotSupportedException.
            if (DateTime.TryParse(value, out var dt))
            {
                return dt;
            }

            throw new NotSupportedException(span.Value);
        }

        /// <summary>
        /// 'is null' pops its one operand and tests it for reference equality with DBNull.Value, so
        /// a plain null does not match.
        /// </summary>
        private Expression ParsePostfixFunction(Span span, Stack<Expression> parametersStack)
        {
            if (string.Equals(span.Value, "is null", StringComparison.OrdinalIgnoreCase))
            {
                Expression p2 = parametersStack.Pop();
                return Expression.Equal(p2, Expression.Constant(DBNull.Value));
            }

            throw new NotSupportedException(span.Value);
        }

        /// <summary>
        /// IsNull(a, b) gives b when a is DBNull.Value and a otherwise; b is popped first because
        /// it was pushed last. The result is object-typed, so it needs a comparison around it to
        /// form a filter.
        /// </summary>
        private Expression ParsePrefixFunction(Span span, Stack<Expression> parametersStack)
        {
            if (string.Equals(span.Value, "IsNull", StringComparison.OrdinalIgnoreCase))
            {
                Expression p2 = parametersStack.Pop();
                Expression p1 = parametersStack.Pop();
                return Expression.Condition(Expression.Equal(p1, Expression.Constant(DBNull.Value)), Expression.Convert(p2, typeof(object)), Expression.Convert(p1, typeof(object)));
            }

            throw new NotSupportedException(span.Value);
        }

        #endregion
        #region Span methods

        /// <summary>
        /// Shunting-yard conversion: operands go straight to the queue, while operators wait on a
        /// stack until an operator that binds no tighter arrives, a ')' is met, or the input ends.
        /// </summary>
        private Queue<Span> ConvertToPolishNotation(List<Span> spans)
        {
            Stack<Span> operatorsStack = new Stack<Span>(); // Should be initialized with {None, (-1, 0)}

            // Placeholder at the bottom, so Peek below finds an entry while no operator waits; it
            // is flushed to the queue at the end with the rest.
            operatorsStack.Push(new Span());
            Queue<Span> queue = new Queue<Span>();

            for (int i = 0; i < spans.Count; i++)
            {
                Span s = spans[i];
                switch (s.Type)
                {
                    case SpanType.Parameter:
                    case SpanType.Value:
                    // A postfix function's operand spans come right before it, so it can follow
                    // them straight into the queue.
                    case SpanType.PostfixFunction:
                        queue.Enqueue(s);
                        break;

                    case SpanType.UnaryOperator:
                    // A prefix function waits here so its argument spans, which follow it, reach
                    // the queue first; the next binary operator or the end of input moves it on.
                    case SpanType.PrefixFunction: // Goes to the operators stack
                        operatorsStack.Push(s);
                        break;

                    case SpanType.LeftBracket:
                        operatorsStack.Push(s);
                        break;

                    case SpanType.RightBracket: // Elevates the topmost operator (from Stack to queue) until it reaches the left bracket
                        while (operatorsStack.Peek().Type != SpanType.LeftBracket)
                        {
                            Span item = operatorsStack.Pop();
                            queue.Enqueue(item);
                        }

                        operatorsStack.Pop(); // Remove the left bracket (no sense)
                        break;

                    case SpanType.BinaryOperator:
                        Operator @operator = GetOperator(s).Value;
                        do // convert the previous one to queue or just push the new one to stack if the previous one is not an operator or has less priority
                        {
                            Span top = operatorsStack.Peek();
                            // Waiting prefix functions always leave first; waiting operators leave
                            // when they bind at least as tightly as the new one, so equal levels
                            // group left to right: '10 - 3 - 2' becomes 10 3 - 2 -. 'NOT Qty > 10'
                            // keeps > above NOT (8 against 6), giving Qty 10 > NOT. A waiting '('
                            // stops the loop, keeping bracketed operators apart.
                            if (top.Type == SpanType.PrefixFunction || ((top.Type == SpanType.UnaryOperator || top.Type == SpanType.BinaryOperator) && priorities[top.Operator] >= priorities[s.Operator]))
                            {
                                queue.Enqueue(operatorsStack.Pop());
                            }
                            else
                            {
                                break;
                            }
                        } while (operatorsStack.Count > 0);

                        operatorsStack.Push(s);
                        break;
                }
            }

            // Everything still waiting goes to the end of the queue in stack order.
            while (operatorsStack.Count > 0)
            {
                queue.Enqueue(operatorsStack.Pop());
            }

            return queue;
        }

        /// <summary>
        /// Cuts the filter into spans in reading order; function calls are expanded here so their
        /// arguments appear as ordinary literal and column spans.
        /// </summary>
        private List<Span> CreateSpansList(string filterExpression)
        {
            MatchCollection matches = regex.Matches(filterExpression);
            List<Span> result = new List<Span>();

            foreach (Match m in matches)
            {
                Group g = null;
                int groupIndex = 0;
                // Group 0 is the whole match, so the search starts at 1; named groups are numbered
                // in order of appearance, so for 'Qty is null' the outer postfixFunction group is
                // found before its inner parameterOrValue group.
                for (int i = 1; i < m.Groups.Count; i++)
                {
                    g = m.Groups[i];
                    if (g.Success)
                    {
                        groupIndex = i;
                        break;
                    }
                }

                string groupName = regex.GroupNameFromNumber(groupIndex);

                // If no group succeeded, g is the last group tried and the match is skipped.
                if (g.Success)
                {
                    Span span = new Span()
                    {
                        Start = m.Index,
                        Length = m.Length,
                        Value = g.Value
                    };

                    switch (groupName)
                    {
                        case "binaryOperator":
                            span.Type = SpanType.BinaryOperator;
                            // A run of operator characters that GetOperator does not know, such as
                            // '>+', leaves it null and .Value throws InvalidOperationException.
                            span.Operator = GetOperator(span).Value;
                            result.Add(span);
                            break;
                        case "unaryOperator":
                            span.Type = SpanType.UnaryOperator;
                            span.Operator = GetOperator(span).Value;
                            result.Add(span);
                            break;
                        case "bracket":
                            if (g.Value == "(")
                            {
                                span.Type = SpanType.LeftBracket;
                            }

                            if (g.Value == ")")
                            {
                                span.Type = SpanType.RightBracket;
                            }

                            result.Add(span);
                            break;
                        case "parameterOrValue":
                            // Anything that is not a literal is taken as a column name: '12' and
                            // 'null' are values, 'Qty' and '[Unit Price]' are columns.
                            if (valueRegex.Match(span.Value).Success)
                            {
                                span.Type = SpanType.Value;
                            }
                            else
                            {
                                span.Type = SpanType.Parameter;
                            }

                            result.Add(span);
                            break;
                        case "postfixFunction":
                            // The postfix text is matched again to split operand from function
                            // name; each operand becomes its own span ahead of the function span,
                            // giving operand-then-function order.
                            Match postfixFunctionMatch = postfixFunctionRegex.Match(g.Value);
                            MatchCollection postfixFunctionParameters = postfixFunctionParametersRegex.Matches(postfixFunctionMatch.Groups[postfixFunctionRegex.GroupNumberFromName("functionParameters")].Value);

                            foreach (Match postfixFunctionParameter in postfixFunctionParameters)
                            {
                                Group parameterOrValue = postfixFunctionParameter.Groups[postfixFunctionParametersRegex.GroupNumberFromName("parameterOrValue")];
                                if (parameterOrValue.Success)
                                {
                                    // Start here is relative to the operand text, not to the whole
                                    // filter.
                                    Span valueSpan = new Span()
                                    {
                                        Start = parameterOrValue.Index,
                                        Length = parameterOrValue.Length,
                                        Type = SpanType.Value,
                                        Value = parameterOrValue.Value
                                    };

                                    if (valueRegex.Match(parameterOrValue.Value).Success)
                                    {
                                        valueSpan.Type = SpanType.Value;
                                    }
                                    else
                                    {
                                        valueSpan.Type = SpanType.Parameter;
                                    }

                                    result.Add(valueSpan);
                                }
                            }

                            span.Type = SpanType.PostfixFunction;
                            result.Add(span);
                            // The value is narrowed to the function name, such as 'is null', which
                            // ParsePostfixFunction tests.
                            span.Value = postfixFunctionMatch.Groups[postfixFunctionRegex.GroupNumberFromName("functionName")].Value;
                            break;
                        case "prefixFunction":
                            // Here the function span comes before its arguments, the reverse of
                            // the postfix case; ConvertToPolishNotation parks it on the operator
                            // stack so the arguments still reach the queue first.
                            Match prefixFunctionMatch = prefixFunctionRegex.Match(g.Value);
                            span.Type = SpanType.PrefixFunction;
                            result.Add(span);
                            span.Value = prefixFunctionMatch.Groups[prefixFunctionRegex.GroupNumberFromName("functionName")].Value;

                            MatchCollection parameters = prefixFunctionParametersRegex.Matches(prefixFunctionMatch.Groups[prefixFunctionRegex.GroupNumberFromName("functionParameters")].Value);

                            foreach (Match parameter in parameters)
                            {
                                Group parameterOrValue = parameter.Groups[prefixFunctionParametersRegex.GroupNumberFromName("parameterOrValue")];
                                // Empty matches from the optional pattern fail this check and are
                                // skipped, so 'Qty, 0' yields just the spans Qty and 0.
                                if (parameterOrValue.Success)
                                {
                                    Span valueSpan = new Span()
                                    {
                                        Start = parameterOrValue.Index,
                                        Length = parameterOrValue.Length,
                                        Type = SpanType.Value,
                                        Value = parameterOrValue.Value
                                    };

                                    if (valueRegex.Match(parameterOrValue.Value).Success)
                                    {
                                        valueSpan.Type = SpanType.Value;
                                    }
                                    else
                                    {
                                        valueSpan.Type = SpanType.Parameter;
                                    }

                                    result.Add(valueSpan);
                                }
                            }

                            break;

                        default:
                            // A successful group whose name has no case here throws
                            // NotSupportedException.
                            throw new NotSupportedException();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Maps operator text to Operator after trimming and upper-casing, so ' and ' and 'AND'
        /// match alike; text not listed gives null.
        /// </summary>
        private Operator? GetOperator(Span span)
        {
            Operator? result = null;
            switch (span.Value.Trim().ToUpper())
            {
                case "AND":
                    result = Operator.And;
                    break;
                case "OR":
                    result = Operator.Or;
                    break;
                case "NOT":
                    result = Operator.Not;
                    break;
                case ">":
                    result = Operator.GreaterThan;
                    break;
                case ">=":
                    result = Operator.GreaterThanOrEqual;
                    break;
                case "<":
                    result = Operator.LessThan;
                    break;
                case "<=":
                    result = Operator.LessThanOrEqual;
                    break;
                case "=":
                    result = Operator.Equals;
                    break;
                case "<>":
                    result = Operator.NotEquals;
                    break;
                case "^":
                    result = Operator.Exponentiation;
                    break;
                case "*":
                    result = Operator.Multiply;
                    break;
                case "/":
                    result = Operator.Divide;
                    break;
                case "+":
                    result = Operator.Add;
                    break;
                case "-":
                    result = Operator.Subtract;
                    break;
            }

            return result;
        }
        #endregion
    }
}
