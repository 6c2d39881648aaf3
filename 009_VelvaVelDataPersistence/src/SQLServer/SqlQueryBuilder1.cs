/*
 * Turns a query tree into one SQL Server SELECT text. BuildSelectQuery first resets four
 * StringBuilders (select list, joins, WHERE, ORDER BY) and a set of used CTEs. It then walks the
 * tree through buildSelectFields, which recurses into inner, plain and left joins and appends
 * columns and JOIN clauses. Next the filter, the soft-delete conditions and the sort are rendered.
 * Last, the WITH clause is built from the CTEs gathered during the walk and placed in front. All
 * of this state lives in fields, so one instance builds one statement per call.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace VelvaVel.Data.Persistence.SQLServer
{
    internal class SqlQueryBuilder1 : SqlQueryBuilder
    {
        /// <summary>
        /// Holds the CTEs referenced anywhere in the tree. It is a set, so each CTE is declared
        /// once in the WITH clause even when several joins use it.
        /// </summary>
        private HashSet<CTE> usedCTEs;
        private DataMapping dataMapping;
        private StringBuilder selectStatement;
        private StringBuilder whereStatement;
        private StringBuilder orderByStatement;
        private StringBuilder joinStatement;
        public SqlQueryBuilder1()
            : base()
        {
        }

        /// <summary>
        /// Joins the parent's foreign key column to the CTE's key column. The CTE is referenced by
        /// its own name without an alias, and it is recorded for the WITH clause.
        /// </summary>
        private void joinWithCTE(CTE.CTEJoin query)
        {
            // This must run during the walk, because buildWithStatement emits only the CTEs
            // collected here.
            query.CollectCTEs(usedCTEs);
            string fk = dataMapping.GetColumnForFieldWithTableName(query.ParentQuery.ObjectClass, query.FKey);
            joinStatement.AppendLine();
            joinStatement.Append(INNER_JOIN);
            joinStatement.Append(query.CTEReference.Name);
            joinStatement.Append(" ON ");
            joinStatement.Append(query.ParentQuery.TableAlias);
            // Table aliases throughout are the query's TableAlias followed by the table name; for
            // example, alias q1 and table Orders give q1Orders. The column text appended here must
            // therefore begin with its table name.
            joinStatement.Append(fk);
            joinStatement.Append(" = ");
            joinStatement.Append(query.CTEReference.Name);
            joinStatement.Append(".");
            joinStatement.Append(query.PKey);
        }

        /// <summary>
        /// Adds one query's columns to the select list and its tables to the join list, then
        /// recurses into its nested joins. Root and inner-join queries contribute columns. Plain
        /// and left joins contribute only JOIN clauses, which makes their tables usable in filters
        /// and sorts. joinedTables is local, so its duplicate check covers only tables joined by
        /// this call.
        /// </summary>
        private void buildSelectFields(IQuery query)
        {
            // A CTE join adds only its JOIN clause: no columns are selected and its nested joins
            // are not walked.
            if (query is CTE.CTEJoin)
            {
                joinWithCTE(query as CTE.CTEJoin);
                return;
            }

            bool innerJoin = query is IInnerJoinQuery;
            bool leftJoin = query is ILeftJoinQuery;
            bool join = query is IJoinQuery;

            IInnerJoinQuery ijq = query as IInnerJoinQuery;
            ILeftJoinQuery ljq = query as ILeftJoinQuery;
            IJoinQuery jq = query as IJoinQuery;

            // isFirstTable marks the class's first mapping. baseTableName is the table the join
            // was made on, so the mapping loop below does not join that table again.
            bool isFirstTable = true;
            string baseTableName = "";
            ArrayList joinedTables = new ArrayList();


            if (innerJoin)
            {
                // For an inner join, the table holding PKey is joined first, aliased as TableAlias
                // plus the table name, on parent FKey = child PKey. A second key pair is ANDed in
                // only when both PKey2 and FKey2 are set.
                baseTableName = dataMapping.GetTableForField(ijq.ObjectClass, ijq.PKey);
                
                joinStatement.AppendLine();
                joinStatement.Append(INNER_JOIN);
                joinStatement.Append(baseTableName);
                joinStatement.Append(" AS ");
                joinStatement.Append(ijq.TableAlias);
                joinStatement.Append(baseTableName);
                joinedTables.Add(baseTableName);

                string fk = dataMapping.GetColumnForFieldWithTableName(ijq.ParentQuery.ObjectClass, ijq.FKey);
                string pk = dataMapping.GetColumnForFieldWithTableName(ijq.ObjectClass, ijq.PKey);
                joinStatement.Append(" ON ");
                joinStatement.Append(ijq.ParentQuery.TableAlias);
                joinStatement.Append(fk);
                joinStatement.Append(" = ");
                joinStatement.Append(ijq.TableAlias);
                joinStatement.Append(pk);

                if (ijq.PKey2 != null && ijq.FKey2 != null)
                {
                    string fk2 = dataMapping.GetColumnForFieldWithTableName(ijq.ParentQuery.ObjectClass, ijq.FKey2);
                    string pk2 = dataMapping.GetColumnForFieldWithTableName(ijq.ObjectClass, ijq.PKey2);

                    joinStatement.Append(" AND ");
                    joinStatement.Append(ijq.ParentQuery.TableAlias);
                    joinStatement.Append(fk2);
                    joinStatement.Append(" = ");
                    joinStatement.Append(ijq.TableAlias);
                    joinStatement.Append(pk2);
                }


                // When the join key is not UID, the class's UID table may differ from the joined
                // table. In that case it is linked to the joined table by the key column, so the
                // class's remaining tables can chain from it.
                if (ijq.PKey != "UID")
                {
                    string tableName = dataMapping.GetTableForField(ijq.ObjectClass, "UID");
                    if (tableName != baseTableName)
                    {
                        joinStatement.AppendLine();
                        joinStatement.Append(INNER_JOIN);
                        joinStatement.Append(tableName);
                        joinStatement.Append(" AS ");
                        joinStatement.Append(ijq.TableAlias);
                        joinStatement.Append(tableName);

                        joinStatement.Append(" ON ");
                        joinStatement.Append(ijq.TableAlias);
                        joinStatement.Append(baseTableName);
                        joinStatement.Append(".");
                        joinStatement.Append(DataMapping.KEY_COLUMN);
                        joinStatement.Append(" = ");
                        joinStatement.Append(ijq.TableAlias);
                        joinStatement.Append(tableName);
                        joinStatement.Append(".");
                        joinStatement.Append(DataMapping.KEY_COLUMN);

                        joinedTables.Add(tableName);
                    }
                }
            }
            else
            {
                if (join || leftJoin)
                {
                    // Plain and left joins are handled through IBaseJoinQuery. If a query is both,
                    // the plain-join branch wins and writes JOIN.
                    IBaseJoinQuery jq1 = null;
                    if (join)
                        jq1 = jq as IBaseJoinQuery;
                    else
                        jq1 = ljq as IBaseJoinQuery;

                    // The ON clause matches the parent's column for PKey against this class's
                    // column for FKey.
                    string fk = dataMapping.GetColumnForFieldWithTableName(jq1.ParentQuery.ObjectClass, jq1.PKey);
                    string pk = dataMapping.GetColumnForFieldWithTableName(jq1.ObjectClass, jq1.FKey);


                    // The table holding FKey is joined first. baseTableName is set to it so the
                    // mapping loop below skips it.
                    string tableName = baseTableName = dataMapping.GetTableForField(jq1.ObjectClass, jq1.FKey);
                    if (!joinedTables.Contains(tableName))
                    {
                        joinStatement.AppendLine();
                        if (join)
                            joinStatement.Append(JOIN);
                        else
                            joinStatement.Append(LEFT_JOIN);
                        joinStatement.Append(tableName);
                        joinStatement.Append(" AS ");
                        joinStatement.Append(jq1.TableAlias);
                        joinStatement.Append(tableName);

                        joinStatement.Append(" ON ");
                        joinStatement.Append(jq1.ParentQuery.TableAlias);
                        joinStatement.Append(fk);
                        joinStatement.Append(" = ");
                        joinStatement.Append(jq1.TableAlias);
                        joinStatement.Append(pk);

                        // A left-joined row marked deleted is left out in the ON clause, so only
                        // the joined side is hidden and the parent row is kept.
                        if (PersistenceConfig.Current.SoftDelete && FiltersDeletedInJoin(query))
                        {
                            joinStatement.Append(" AND ");
                            AppendNotDeleted(joinStatement, jq1.TableAlias + tableName);
                        }

                        joinedTables.Add(tableName);
                    }

                    // The class's UID table is then inner-joined to the key table on the key
                    // column, unless it is already in joinedTables. This happens for left joins as
                    // well.
                    string tableName2 = dataMapping.GetTableForField(jq1.ObjectClass, "UID");
                    if (!joinedTables.Contains(tableName2))
                    {
                        joinStatement.AppendLine();
                        joinStatement.Append(INNER_JOIN);
                        joinStatement.Append(tableName2);
                        joinStatement.Append(" AS ");
                        joinStatement.Append(jq1.TableAlias);
                        joinStatement.Append(tableName2);

                        joinStatement.Append(" ON ");
                        joinStatement.Append(jq1.TableAlias);
                        joinStatement.Append(tableName);
                        joinStatement.Append(".");
                        joinStatement.Append(DataMapping.KEY_COLUMN);
                        joinStatement.Append(" = ");
                        joinStatement.Append(jq1.TableAlias);
                        joinStatement.Append(tableName2);
                        joinStatement.Append(".");
                        joinStatement.Append(DataMapping.KEY_COLUMN);

                        joinedTables.Add(tableName2);
                    }
                }
            }

            // Walks the class's table mappings in order. Root and inner-join queries add each
            // field as a column. For every query, tables after the first are chained in by the key
            // column.
            for (int i = 0; i < query.ObjectMappings.Length; i++)
            {
                var objectMapping = query.ObjectMappings[i];

                if (!join && !leftJoin)
                {
                    var fields = objectMapping.FieldsMapping;
                    bool isFirstField = true;
                    foreach (FieldMapping fieldMapping in fields)
                    {
                        if (!innerJoin && !leftJoin)
                        {
                            // The root query starts its select list with the first table's key
                            // column aliased UID. The loaders use UID as the row key, and every
                            // later column is prefixed with a comma.
                            if (isFirstField && isFirstTable)
                            {
                                selectStatement.Append(query.TableAlias);
                                selectStatement.Append(objectMapping.TableName);
                                selectStatement.Append(".");
                                selectStatement.Append(DataMapping.KEY_COLUMN);
                                selectStatement.Append(" as ");
                                selectStatement.Append("UID");
                            }
                        }

                        // A field without a column still appears, as null under its field name, so
                        // every field has a result column.
                        if (fieldMapping.ColumnName != null)
                        {
                            StringBuilder mappedFieldStr = new StringBuilder();
                            mappedFieldStr.Append(query.TableAlias);
                            mappedFieldStr.Append(objectMapping.TableName);
                            mappedFieldStr.Append(".");
                            mappedFieldStr.AppendWithEmbrace(fieldMapping.ColumnName);

                            selectStatement.Append(", ");
                            selectStatement.AppendLine();
                            selectStatement.Append(mappedFieldStr.ToString());
                            selectStatement.Append(" as ");

                            // Inner-join columns are aliased [FieldPrefix.FieldName]; for example,
                            // prefix Customer and field Name give [Customer.Name]. The brackets
                            // keep the dot inside the name, and the prefix keeps these columns
                            // apart from the root's fields.
                            if (innerJoin)
                            {
                                selectStatement.Append("[");
                                selectStatement.Append(ijq.FieldPrefix);
                                selectStatement.Append(".");
                                selectStatement.Append(fieldMapping.FieldName);
                                selectStatement.Append("]");

                            }
                            else
                            {
                                selectStatement.AppendWithEmbrace(fieldMapping.FieldName);
                            }
                        }
                        else
                        {
                            selectStatement.Append(", ");
                            selectStatement.AppendLine();
                            selectStatement.Append("null as ");
                            selectStatement.Append(fieldMapping.FieldName);
                        }
                        isFirstField = false;
                    }
                }

                // Each table after the first joins to the previous mapping's table on the key
                // column. For mappings A then B under alias q, this gives ON qA.key = qB.key. The
                // base table and tables already joined are skipped.
                if (!isFirstTable)
                {
                    if (baseTableName != objectMapping.TableName)
                    {
                        if (!joinedTables.Contains(objectMapping.TableName))
                        {
                            joinStatement.AppendLine();
                            joinStatement.Append(INNER_JOIN);
                            joinStatement.Append(objectMapping.TableName);
                            joinStatement.Append(" AS ");
                            joinStatement.Append(query.TableAlias);
                            joinStatement.Append(objectMapping.TableName);

                            joinStatement.Append(" ON ");
                            joinStatement.Append(query.TableAlias);
                            joinStatement.Append(query.ObjectMappings[i - 1].TableName);
                            joinStatement.Append(".");
                            joinStatement.Append(DataMapping.KEY_COLUMN);
                            joinStatement.Append(" = ");
                            joinStatement.Append(query.TableAlias);
                            joinStatement.Append(objectMapping.TableName);
                            joinStatement.Append(".");
                            joinStatement.Append(DataMapping.KEY_COLUMN);
                            joinStatement.Append(" ");

                            joinedTables.Add(objectMapping.TableName);
                        }
                    }
                }

                isFirstTable = false;
            }
            // Inner joins nested under a plain join are not walked; all other nested joins are,
            // each adding its own columns and JOINs.
            if (!join)
            {
                foreach (IInnerJoinQuery ijq2 in query.InnerJoins)
                    buildSelectFields(ijq2);
            }
            foreach (IJoinQuery jq2 in query.Joins)
                buildSelectFields(jq2);
            foreach (ILeftJoinQuery ljq2 in query.LeftJoins)
                buildSelectFields(ljq2);
        }

        /// <summary>
        /// Loads one object by UID: builds a query for the type with Query.New(objectType, 1), adds
        /// an equality filter on UID, and reuses the general overload without a sort.
        /// </summary>
        public override string BuildSelectQuery(Type objectType, string UID, ref Dictionary<string, string> queryParams)
        {
            IQuery query = Query.New(objectType, 1);
            IFilter filter = query.NewFilter("UID", UID, FilterOp.Equal);
            string retVal = BuildSelectQuery(query, filter, null, ref queryParams);
            return retVal;
        }

        /// <summary>
        /// The order of steps matters. The select walk must run before buildWithStatement, because
        /// the walk fills usedCTEs. queryParams is filled while the filter and the CTEs render, and
        /// the caller binds each entry as an @-prefixed parameter.
        /// </summary>
        public override string BuildSelectQuery(IQuery query, IFilter filter, ISort[] sort, ref Dictionary<string, string> queryParams)
        {
            selectStatement = new StringBuilder("SELECT ");
            whereStatement = new StringBuilder();
            orderByStatement = new StringBuilder();
            joinStatement = new StringBuilder();
            dataMapping = DataMapping.Current;
            usedCTEs = new HashSet<CTE>();

            selectStatement.Append(buildTopSql(query));

            buildSelectFields(query);
            selectStatement.AppendLine();
            selectStatement.Append(" FROM ");
            // The first mapping's table is the FROM table, aliased like every other table as
            // TableAlias plus the table name. The class's other tables arrive through
            // joinStatement.
            selectStatement.Append(query.ObjectMappings[0].TableName);
            selectStatement.Append(" AS ");
            selectStatement.Append(query.TableAlias);
            selectStatement.Append(query.ObjectMappings[0].TableName);
            selectStatement.Append(" ");




            if (filter != null)
            {
                whereStatement.AppendLine();
                whereStatement.Append(" WHERE ");

                bool startAndFilter = false;
                string filterExpr = filter.BuildSqlFilter(queryParams);
                // A filter that renders blank, or as "()", adds nothing. startAndFilter records
                // whether WHERE already holds a condition, so the soft-delete part knows whether
                // to start with AND.
                if (!String.IsNullOrWhiteSpace(filterExpr) && (filterExpr != "()"))
                {
                    whereStatement.AppendFormat("({0})", filterExpr);
                    startAndFilter = true;
                }
                // With soft delete on, rows marked deleted are hidden for the root and every
                // joined query. Without it, a filter that renders empty leaves no WHERE clause.
                if (PersistenceConfig.Current.SoftDelete)
                {
                    AddDeletedFilter(query, startAndFilter);
                }
                else if (!startAndFilter)
                {
                    whereStatement.Length = 0;
                }
            }
            else
            {
                // Without a filter, a WHERE clause is written only when soft delete is on.
                if (PersistenceConfig.Current.SoftDelete)
                {
                    whereStatement.AppendLine();
                    whereStatement.Append(" WHERE ");
                    AddDeletedFilter(query, false);
                }
            }

            // Each sort key is qualified with the alias of the query it names, so sorts can refer
            // to joined tables. DESC is written only for descending keys; ascending relies on the
            // SQL default.
            if (!(sort == null || sort.Length == 0))
            {
                orderByStatement.AppendLine();
                orderByStatement.Append(" ORDER BY ");

                for (int i = 0; i < sort.Length; i++)
                {
                    ISort s = sort[i];
                    if (i > 0)
                        orderByStatement.Append(", ");
                    orderByStatement.Append(s.Query.TableAlias);
                    orderByStatement.Append(dataMapping.GetColumnForFieldWithTableName(s.Query.ObjectClass, s.Field));
                    orderByStatement.Append(" ");
                    if (!s.Ascending)
                        orderByStatement.Append(" DESC ");
                }
            }


            // Assembles the WITH clause, SELECT with FROM, the JOINs, WHERE and ORDER BY, in that
            // order. Empty parts leave only spaces behind.
            StringBuilder retVal = buildWithStatement(ref queryParams);
            retVal.Append(selectStatement);
            retVal.Append(" ");
            retVal.Append(joinStatement);
            retVal.Append(" ");
            retVal.Append(whereStatement);
            retVal.Append(" ");
            retVal.Append(orderByStatement);
            return retVal.ToString();
        }

        /// <summary>
        /// Joins the CTE definitions as "WITH a, b", with a comma and a newline between them. An
        /// empty set gives an empty builder, so no WITH appears. Each CTE may add its own entries
        /// to queryParams while it renders.
        /// </summary>
        private StringBuilder buildWithStatement(ref Dictionary<string, string> queryParams)
        {
            StringBuilder cteSql = new StringBuilder();
            foreach (var cte in usedCTEs)
            {
                if (cteSql.Length == 0)
                {
                    cteSql.Append("WITH ");
                }
                else
                {
                    cteSql.Append(",");
                    cteSql.AppendLine();
                }

                string cteStr = cte.BuildCTE(ref queryParams);

                cteSql.Append(cteStr);
            }
            if (cteSql.Length > 0)
                cteSql.AppendLine();
            return cteSql;
        }

        /// <summary>
        /// Appends, for this query and, recursively, the joins present in the SELECT, a condition
        /// that keeps rows (for a left join on its first table it is placed in its ON clause instead)
        /// whose deleted flag is not 1, and also rows where it is NULL, since SQL treats NULL
        /// &lt;&gt; 1 as unknown. CTE queries are skipped because their rows have no such column.
        /// </summary>
        private void AddDeletedFilter(IQuery query, bool addAnd)
        {
            if (query is CTE.CTEQuery)
                return;

            if (!FiltersDeletedInJoin(query))
            {
                if (addAnd)
                {
                    whereStatement.Append(" AND ");
                }

                AppendNotDeleted(whereStatement, query.TableAlias + query.ObjectMappings[0].TableName);
            }
            // This mirrors buildSelectFields, which also skips inner joins nested under a plain
            // join, so every alias written here has a matching JOIN. Nested conditions are always
            // ANDed onto what comes before them.
            if (!(query is IJoinQuery))
            {
                foreach (IQuery iq in query.InnerJoins)
                {
                    AddDeletedFilter(iq, true);
                }
            }
            foreach (IQuery iq in query.Joins)
            {
                AddDeletedFilter(iq, true);
            }
            foreach (IQuery iq in query.LeftJoins)
            {
                AddDeletedFilter(iq, true);
            }
        }

        /// <summary>
        /// The deleted flag lives in a class's first table, so a left join on that table filters
        /// deleted rows in its ON clause; every other query filters them in WHERE.
        /// </summary>
        private bool FiltersDeletedInJoin(IQuery query)
        {
            // Returns true only for a left join whose FKey column lies in its class's first mapped
            // table. For example, FKey in the first table puts the condition in ON, while FKey in
            // a second table puts it in WHERE.
            return query is ILeftJoinQuery leftJoin && dataMapping.GetTableForField(leftJoin.ObjectClass, leftJoin.FKey) == query.ObjectMappings[0].TableName;
        }

        /// <summary>
        /// Appends the condition that keeps rows of the aliased table whose deleted flag is not 1
        /// or is NULL.
        /// </summary>
        private static void AppendNotDeleted(StringBuilder sql, string aliasedTable)
        {
            // For alias q1 and table Orders this writes " (q1Orders.<DELETED> <> 1  OR
            // q1Orders.<DELETED> IS NULL ) ", where <DELETED> is the DELETED column name.
            sql.Append(" (");
            sql.Append(aliasedTable);
            sql.Append(".");
            sql.Append(DELETED);
            sql.Append(" <> 1 ");
            sql.Append(" OR ");
            sql.Append(aliasedTable);
            sql.Append(".");
            sql.Append(DELETED);
            sql.Append(" IS NULL ");
            sql.Append(") ");
        }
    }

    public static class StringBuilderHelper
    {
        /// <summary>
        /// Wraps a name in square brackets, SQL Server's identifier quoting, so names with spaces,
        /// dots or reserved words are read as a single identifier.
        /// </summary>
        public static void AppendWithEmbrace(this StringBuilder sql, string expr)
        {
            sql.Append("[");
            sql.Append(expr);
            sql.Append("]");
        }
    }
}
