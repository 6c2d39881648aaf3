/*
 * Server connection contract: connect by connection string, get the IDatabase, run SQL or build an
 * IDbCommand, and begin, commit or roll back transactions, with TransactionDepth reporting depth.
 */
using System.Data;

namespace EVROLIN.App.ServerObjects
{
    public interface IServerConnection
    {
        IDatabase GetDatabase();
        void Connect(string connectionString);
        void Disconnect();
        bool Connected { get; }
        string ConnectionString { get; }
        void BeginTransaction();
        void RollBackTransaction();
        void CommitTransaction();
        int TransactionDepth { get; }
        void Execute(string sql);
        IDbCommand NewCommand(string sql);
    }
}
