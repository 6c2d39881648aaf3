/*
 * Supplies database connections as ADO.NET DbConnection objects.
 */
using System.Data.Common;

namespace VelvaVel.Data.Persistence
{
    public interface IDbBroker
    {
        DbConnection GetConnection();
    }

}
