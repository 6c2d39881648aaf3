/*
 * Builds SQL Server expression nodes. The factory wraps a constant, a named value, a subquery or a
 * date shift in an IExpression object. Each node later renders itself into SQL text through
 * BuildSqlExpression, passing along one shared parameter dictionary. The date shift holds two
 * child expressions and renders them as a DATEADD in seconds.
 */
using System.Collections.Generic;

namespace VelvaVel.Data.Persistence.SQLServer
{
    class ExpressionFactory : IExpressionFactory
    {
        public IExpression Const(string value)
        {
            return new ConstExpression
            {
                ConstValue = value,
            };
        }

        public IExpression Value(string value, string fieldName)
        {
            return new ValueExpression
            {
                FieldName = fieldName,
                Value = value
            };
        }

        public IExpression Query(IQuery query, string fieldName)
        {
            return new QueryExpression
            {
                Query = query,
                FieldName = fieldName
            };
        }

        public IExpression DateAdd(IExpression date, IExpression interval)
        {
            return new DateAddExpression
            {
                Date = date,
                Interval = interval
            };
        }
    }

    class DateAddExpression : IExpression
    {

        public IExpression Date { get; set; }
        public IExpression Interval { get; set; }

        /// <summary>
        /// Yields the two child expressions, date first and interval second.
        /// </summary>
        public IEnumerable<IExpression> Parameters
        {
            get
            {
                yield return Date;
                yield return Interval;
            }
        }

        public string BuildSqlExpression(Dictionary<string, string> queryParams)
        {
            // Interval is rendered before Date because DATEADD takes the count before the date.
            // For example, an interval rendering 60 over a date rendering X gives DATEADD(second,
            // 60, X), which is one minute later than X.
            string retVal = string.Format("DATEADD(second, {0}, {1})", Interval.BuildSqlExpression(queryParams), Date.BuildSqlExpression(queryParams));
            return retVal;
        }
    }
}
