/*
 * Describes a named query expression with column names and member queries. Member queries are
 * added by union or by join on a key pair, and filters are set per query. ToQuery turns the whole
 * expression into one query.
 */
using System.Collections;

namespace VelvaVel.Data.Persistence
{
    public interface ICTE
    {
        string Name { get; set; }
        ArrayList ColumnNames { get; }

        IQuery[] Queries { get; }

        void UnionWith(IQuery query);

        void JoinTo(IQuery query, string fKey, string pKey);

        void SetQueryFilter(IQuery query, IFilter filter);

        IQuery ToQuery();
    }
}
