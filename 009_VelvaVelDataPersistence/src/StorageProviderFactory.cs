/*
 * Abstract factory whose subclasses create transactions from a connection string and create
 * storage providers; it also offers a shared helper for adding typed command parameters.
 */
using System;
using System.Data;
namespace VelvaVel.Data.Persistence
{
    public abstract class StorageProviderFactory
    {
        public abstract ITransaction CreateTransaction(String connectionString);
        public abstract IStorageProvider CreateStorageProvider();

        protected StorageProviderFactory() { }

        /// <summary>
        /// Sets the name, DbType and value, adds the parameter to cmd.Parameters, and returns it so
        /// the caller can adjust it further.
        /// </summary>
        public virtual IDbDataParameter AddParameter(IDbCommand cmd, string parameterName, DbType dbType, object value)
        {
            IDbDataParameter param = cmd.CreateParameter();

            param.ParameterName = parameterName;
            param.DbType = dbType;
            param.Value = value;

            cmd.Parameters.Add(param);
            return param;
        }
    }
}
