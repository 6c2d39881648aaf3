/*
 * Log property that identifies a SQL connection by its ClientConnectionId plus the object's hash
 * code. Built with a connection, it renders that fixed key. Built without one, it looks up the
 * root transaction's connection on every ToString and renders empty when there is no transaction.
 */
namespace EVROLIN.App.Log
{
    using System.Data.Common;

    public class SqlConnectionIdLogProperty
    {
        private readonly string key;

        public SqlConnectionIdLogProperty()
        {

        }

        public SqlConnectionIdLogProperty(DbConnection dbConnection)
        {
            if (dbConnection is System.Data.SqlClient.SqlConnection connection)
            {
                // Any connection that is not a SqlConnection leaves key null, so ToString falls
                // back to the transaction lookup.
                this.key = $"{connection.ClientConnectionId} {connection.GetHashCode()}";
            }
        }

        public override string ToString()
        {
            if (this.key == null)
            {
                var transaction = FENVENIA.TransactionContext.RootTransactionManager?.Transaction;

                if (transaction != null)
                {
                    var connection = (transaction.DbConnection as System.Data.SqlClient.SqlConnection);

                    // A transaction whose DbConnection is not a SqlConnection renders as empty.
                    if (connection != null)
                    {
                        return $"{connection.ClientConnectionId} {connection.GetHashCode()}";
                    }

                }
            } else return this.key;

            return string.Empty;
        }
    }
}
