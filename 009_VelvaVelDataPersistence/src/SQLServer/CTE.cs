/*
 * Assembles the text of one SQL Server common table expression: a name, a bracketed column list,
 * and a body of one or more SELECTs joined with UNION ALL, each optionally followed by a WHERE
 * clause. The first query comes from the constructor and UnionWith appends more; the filters array
 * is kept the same length as queries, so a filter set through SetQueryFilter pairs with the query
 * at the same index. A CTEQuery body selects the column names from another CTE by name. Any other
 * query resolves each column through DataMapping to an aliased table column and emits its joins as
 * INNER JOINs. ColumnNames must be filled before BuildCTE, and every field used must be stored in
 * the query's last mapped table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace VelvaVel.Data.Persistence.SQLServer
{
    class CTE : ICTE
    {
        public string Name { get; set; }
        public ArrayList ColumnNames { get; private set; }
        public IQuery[] Queries { get { return queries; } }

        /// <summary>
        /// Parallel to queries: filters[i] is the WHERE condition for queries[i], or null if there
        /// is none.
        /// </summary>
        private IFilter[] filters;

        private IQuery[] queries;

        private DataMapping dataMapping;

        internal CTE(IQuery query)
        {
            ColumnNames = new ArrayList();
            queries = new IQuery[] { query };
            filters = new IFilter[1];
            dataMapping = DataMapping.Current;
        }

        /// <summary>
        /// Each call returns a new CTEQuery pointing at this CTE; when it is used as a query of
        /// another CTE, buildCTEQuery selects from this CTE's Name.
        /// </summary>
        public IQuery ToQuery()
        {
            return new CTEQuery() { CTEReference = this };
        }

        /// <summary>
        /// When the given query is built, buildJoins turns this entry into INNER JOIN &lt;Name&gt;
        /// ON &lt;query's pKey column&gt; = &lt;Name&gt;.&lt;fKey&gt;.
        /// </summary>
        public void JoinTo(IQuery query, string fKey, string pKey)
        {
            var join = new CTEJoin(query, fKey, pKey);
            join.CTEReference = this;
            query.Joins.Add(join);
        }

        public void UnionWith(IQuery query)
        {
            // Both arrays grow together, so the new query's slot in filters starts as null.
            Array.Resize(ref queries, queries.Length + 1);
            queries[queries.Length - 1] = query;

            Array.Resize(ref filters, queries.Length);
        }

        public void SetQueryFilter(IQuery query, IFilter filter)
        {
            // Array.IndexOf matches with Equals, so the query must be one already passed to the
            // constructor or to UnionWith; otherwise an ArgumentException is thrown.
            int i = Array.IndexOf(queries, query);
            if (i == -1) throw new ArgumentException("query");

            filters[i] = filter;
        }

        public string BuildCTE(ref Dictionary<string, string> queryParams)
        {
            if (ColumnNames.Count == 0) throw new InvalidOperationException("Invalid CTE Column Names");

            StringBuilder str = new StringBuilder(100);

            str.AppendFormat("{0} (", Name);
            foreach (string name in ColumnNames)
            {
                str.AppendFormat("[{0}],", name);
            }
            // Overwrites the trailing comma: for Name "t" and columns A and B the header becomes t
            // ([A],[B]).
            str[str.Length - 1] = ')';
            str.AppendLine();
            str.AppendLine("AS (");

            for (int i = 0; i < Queries.Length; i++)
            {
                if (i > 0) str.AppendLine("UNION ALL");

                if (Queries[i] is CTEQuery) buildCTEQuery(Queries[i] as CTEQuery, str);
                else buildQuery(Queries[i], str);

                if (filters[i] != null)
                {
                    // The filter writes its parameter values into queryParams; validateFilter may
                    // then rewrite the SQL text before it is appended.
                    var query = filters[i].BuildSqlFilter(queryParams);
                    validateFilter(filters[i], ref query);
                    str.Append("WHERE ");
                    str.AppendLine(query);
                }
            }
            str.Append(")");

            return str.ToString();
        }

        /// <summary>
        /// Walks a filter tree. A UID field filter has its mapped column reference replaced in the
        /// SQL text by &lt;alias&gt;&lt;table&gt;.&lt;KEY_COLUMN&gt;, which matches what
        /// getQueryField emits. Any other field must be stored in the query's last mapped table, or
        /// NotSupportedException is thrown. Filters that are neither FieldFilter nor IFilterList
        /// pass unchecked.
        /// </summary>
        private void validateFilter(IFilter filter, ref string sqlFilter)
        {
            if (filter is FieldFilter)
            {
                FieldFilter flt1 = (FieldFilter)filter;
                string tableName = flt1.Query.ObjectMappings[flt1.Query.ObjectMappings.Length - 1].TableName;
                if (flt1.Field == "UID")
                {
                    // string.Replace changes every occurrence of the mapped reference in the text,
                    // not only the one this filter produced.
                    sqlFilter = sqlFilter.Replace(flt1.Query.TableAlias + dataMapping.GetColumnForFieldWithTableName(flt1.Query.ObjectClass, "UID"), flt1.Query.TableAlias + tableName + "." + DataMapping.KEY_COLUMN);
                }
                else
                {
                    if (tableName != dataMapping.GetTableForField(flt1.Query.ObjectClass, flt1.Field))
                        throw new NotSupportedException("Filter for field '" + flt1.Field + "' is not supported in CTE.");
                }
            }
            else if (filter is IFilterList)
            {
                foreach (IFilter item in (filter as IFilterList).SubFilters()) validateFilter(item, ref sqlFilter);
            }
        }

        private void buildCTEQuery(CTEQuery query, StringBuilder str)
        {
            str.Append("SELECT ");
            foreach (string column in ColumnNames)
            {
                str.Append(column).Append(",");
            }
            // Drops the trailing comma left by the loop; ColumnNames is not empty because BuildCTE
            // checked it first.
            str.Length = str.Length - 1;
            str.AppendLine();
            str.Append("FROM ").AppendLine(query.CTEReference.Name);
        }

        private void buildQuery(IQuery query, StringBuilder str)
        {
            str.Append("SELECT ");
            foreach (string column in ColumnNames)
            {
                str.Append(getQueryField(query, column)).Append(",");
            }
            str.Length = str.Length - 1;
            str.AppendLine();
            str.Append("FROM ");
            str.AppendLine(fromTable(query));
            buildJoins(query, str);
        }

        private string fromTable(IQuery query)
        {
            // Uses the last ObjectMappings entry as the table and puts the alias in front of the
            // table name; for example, alias q and table Items give Items AS qItems.
            string mainTable = query.ObjectMappings[query.ObjectMappings.Length - 1].TableName;
            return mainTable + " AS " + query.TableAlias + mainTable;
        }

        private void buildJoins(IQuery query, StringBuilder str)
        {
            // Only entries in Joins are supported in a CTE body; inner or left joins throw.
            if (query.InnerJoins.Count != 0) throw new InvalidOperationException();
            if (query.LeftJoins.Count != 0) throw new InvalidOperationException();

            foreach (IJoinQuery join in query.Joins)
            {
                if (join is CTEJoin)
                {
                    CTEJoin cteJoin = (CTEJoin)join;
                    str.Append("INNER JOIN ");
                    str.Append(cteJoin.CTEReference.Name);
                    // PKey is resolved as a column of the joining query, and FKey is used as a raw
                    // column name of the CTE.
                    str.AppendFormat(" ON {0} = {1}.{2}", getQueryField(query, join.PKey), cteJoin.CTEReference.Name, join.FKey);
                    str.AppendLine();
                }
                else
                {
                    str.Append("INNER JOIN ");
                    str.Append(fromTable(join));
                    str.AppendFormat(" ON {0} = {1}", getQueryField(query, join.PKey), getQueryField(join, join.FKey));
                    str.AppendLine();
                    // Recurses, so a join's own joins are emitted right after it, each resolving
                    // its keys against its parent.
                    buildJoins(join, str);
                }
            }
        }

        private string getQueryField(IQuery query, string fieldName)
        {
            string tableName = query.ObjectMappings[query.ObjectMappings.Length - 1].TableName;

            if (fieldName == "UID")
            {
                return query.TableAlias + tableName + "." + DataMapping.KEY_COLUMN;
            }
            else
            {
                // A field stored in any other mapped table is rejected, because only the main
                // table appears in FROM.
                if (tableName != dataMapping.GetTableForField(query.ObjectClass, fieldName))
                    throw new NotSupportedException("Field '" + fieldName + "' for class '" + query.ObjectType.Name + "' is not supported in CTE.");
                return query.TableAlias + dataMapping.GetColumnForFieldWithTableName(query.ObjectClass, fieldName);
            }
        }

        /// <summary>
        /// IQuery whose only working members are CTEReference and CollectCTEs; every other member
        /// throws NotImplementedException, so it can only be used where the CTE code checks for it
        /// explicitly.
        /// </summary>
        internal class CTEQuery : IQuery
        {
            public CTE CTEReference { get; set; }

            #region not implemented methods
            public string ObjectClass { get { throw new NotImplementedException(); } }
            public Type ObjectType { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
            public string TableAlias { get { throw new NotImplementedException(); } }
            public int Top { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
            public bool TopTies { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
            public bool Distinct { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
            public IFilter NewFilter(string fieldName, string value, FilterOp filterOperation) { throw new NotImplementedException(); }
            public IFilter NewExpressionFilter(string fieldName, IExpression expression, FilterOp filterOperation) { throw new NotImplementedException(); }
            public IFilter NewLengthFilter(string fieldName, int value, FilterOp filterOperation) { throw new NotImplementedException(); }
            public ArrayList InnerJoins { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
            public ArrayList Joins { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
            public ArrayList LeftJoins { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
            public ILeftJoinQuery LeftJoin(Type objectType, string fKey) { throw new NotImplementedException(); }
            public ILeftJoinQuery LeftJoin(Type objectType, string fKey, string pKey) { throw new NotImplementedException(); }
            public IInnerJoinQuery InnerJoin(Type objectType, string fKey) { throw new NotImplementedException(); }
            public IInnerJoinQuery InnerJoin(Type objectType, string fKey, string pKey) { throw new NotImplementedException(); }
            public IJoinQuery Join(Type objectType, string fKey) { throw new NotImplementedException(); }
            public IJoinQuery Join(Type objectType, string fKey, string pKey) { throw new NotImplementedException(); }
            public ObjectMapping[] ObjectMappings { get { throw new NotImplementedException(); } }
            public ISort NewSort(string fieldName, bool ascending) { throw new NotImplementedException(); }
            #endregion

            /// <summary>
            /// Adds the CTEs reachable through nested CTEQuery entries of the referenced CTE, then
            /// the referenced CTE itself; the HashSet keeps each CTE only once.
            /// </summary>
            public void CollectCTEs(HashSet<CTE> usedCTEs)
            {
                foreach (var query in CTEReference.Queries)
                {
                    var cte = query as CTEQuery;
                    if (cte != null) cte.CollectCTEs(usedCTEs);
                }

                usedCTEs.Add(CTEReference);
            }
        }

        /// <summary>
        /// Carries ParentQuery and the key pair for buildJoins; it inherits CTEQuery's throwing
        /// members, and FieldPrefix throws as well.
        /// </summary>
        internal class CTEJoin : CTEQuery, IJoinQuery
        {
            public string FKey { get; private set; }
            public string PKey { get; private set; }


            public string FieldPrefix { get { throw new NotImplementedException(); } }
            public IQuery ParentQuery { get; private set; }

            public CTEJoin(IQuery query, string fKey, string pKey) 
            {
                ParentQuery = query;
                FKey = fKey;
                PKey = pKey;
            }
        }
    }
}
