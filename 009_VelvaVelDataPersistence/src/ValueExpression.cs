/*
 * Turns a value into a bound SQL parameter instead of inline text; a null value renders as the
 * literal NULL with no parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VelvaVel.Data.Persistence
{
    public class ValueExpression : IExpression
    {
        public String FieldName { get; set; }
        public String Value { get; set; }

        public IEnumerable<IExpression> Parameters
        {
            get { return Enumerable.Empty<IExpression>(); }
        }
        
        public string BuildSqlExpression(Dictionary<string, string> queryParams)
        {
            if (Value == null) return "NULL";

            // Each call makes a new name, "EX" plus 32 hex digits, stores Value under it without
            // the @, and returns the @-prefixed placeholder, so building twice adds two
            // parameters.
            var parameterName = "EX" + Guid.NewGuid().ToString().Replace("-", "");
            queryParams.Add(parameterName, Value);
            return "@" + parameterName;
        }
    }
}
