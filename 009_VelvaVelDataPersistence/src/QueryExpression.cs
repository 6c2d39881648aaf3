/*
 * Renders a reference to a mapped field's column for a query, prefixing the query's table alias
 * and adding no bound parameters.
 */
using System.Collections.Generic;
using System.Linq;

namespace VelvaVel.Data.Persistence
{
    public class QueryExpression : IExpression
    {
        public IQuery Query { get; set; }
        public string FieldName { get; set; }
        public bool IsPostgreSQL { get; set; }

        public IEnumerable<IExpression> Parameters
        {
            get { return Enumerable.Empty<IExpression>(); }
        }
        
        public string BuildSqlExpression(Dictionary<string, string> queryParams)
        {
            // For PostgreSQL the alias plus table and the column are quoted separately, e.g. alias
            // t1 gives "t1Orders"."OrderDate"; otherwise the alias is put before unquoted
            // Orders.OrderDate.
            if (IsPostgreSQL)
            {
                var columnName = DataMapping.Current.GetColumnForField(Query.ObjectClass, FieldName);
                var tableName = DataMapping.Current.GetTableForField(Query.ObjectClass, FieldName);
                return "\"" + Query.TableAlias + tableName + "\".\"" + columnName + "\"";
            }
            else
            {
                return Query.TableAlias + DataMapping.Current.GetColumnForFieldWithTableName(Query.ObjectClass, FieldName);
            }
        }
    }
}
