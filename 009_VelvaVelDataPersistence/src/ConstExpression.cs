/*
 * Renders a fixed string as a quoted SQL literal inside a query expression, adding no bound
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VelvaVel.Data.Persistence
{
    public class ConstExpression : IExpression
    {
        public String ConstValue { get; set; }

        public IEnumerable<IExpression> Parameters
        {
            get { return Enumerable.Empty<IExpression>(); }
        }

        public string BuildSqlExpression(Dictionary<string, string> queryParams)
        {
            if (ConstValue == null) throw new InvalidOperationException("Константа не может быть NULL.");
            // Single quotes are doubled, so O'Neil becomes 'O''Neil'; a null ConstValue throws
            // above instead of producing NULL.
            return "'" + ConstValue.Replace("'", "''") + "'";
        }
    }
}
