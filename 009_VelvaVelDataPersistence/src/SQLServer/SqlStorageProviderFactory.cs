/*
 * Connects the persistence layer to SQL Server. The factory creates a StorageProvider1, plus
 * transactions that open their connection up front. The provider turns load, save and delete calls
 * into SQL built by a fresh query builder, runs that SQL on commands taken from the assigned
 * transaction, and binds the builder's values as @-prefixed parameters. Loads fill a snapshot
 * table keyed on UID and wrap it in a PersistentObjectList. Saved new objects are remembered, so a
 * rollback can mark them new again, and a commit forgets them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using VelvaVel.Data.Persistence.Versioned;

namespace VelvaVel.Data.Persistence.SQLServer
{
    /// <summary>
    /// Carries a query together with its filter and sort as one value; it has no behaviour of its
    /// own.
    /// </summary>
    public class QueryFilterSortComposite
    {
        public IQuery Query
        {
            get;
            set;
        }
        public IFilter Filter
        {
            get;
            set;
        }

        public ISort[] Sort
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Field and direction are fixed at construction, and only Query can change afterwards. The
    /// builder qualifies Field with that query's table alias.
    /// </summary>
    public class Sort : ISort
    {
        private string field;
        private bool ascending;
        private IQuery query;
        public string Field
        {
            get
            {
                return field;
            }
        }

        public bool Ascending
        {
            get 
            { 
                return ascending; 
            }
        }

        public IQuery Query
        {
            get
            {
                return query;
            }
            set
            {
                query = value;
            }
        }

        public Sort(IQuery query, string field, bool ascending)
        {            
            this.query = query;
            this.field = field;
            this.ascending = ascending;
        }
    }


    public class SqlStorageProviderFactory : StorageProviderFactory
    {
        public override IStorageProvider CreateStorageProvider()
        {
            return new StorageProvider1();
        }

        public override ITransaction CreateTransaction(string connectionString)
        {
            // Each transaction gets its own broker, and so its own SqlConnection, which the
            // Transaction constructor opens.
            return new Transaction(new ConnectionStringDbBroker(connectionString));
        }

        /// <summary>
        /// Hands out one SqlConnection for the given connection string.
        /// </summary>
        private class ConnectionStringDbBroker : IDbBroker
        {
            /// <summary>
            /// Created once per broker, and every GetConnection call returns this same instance.
            /// </summary>
            private readonly SqlConnection connection;

            public ConnectionStringDbBroker(string connectionString)
            {
                connection = new SqlConnection(connectionString);
            }

            public System.Data.Common.DbConnection GetConnection()
            {
                return connection;
            }
        }
    }

    public abstract class StorageProvider : IStorageProvider
    {
        /// <summary>
        /// Subclasses choose the builder. A new builder is made for each operation, because
        /// SqlQueryBuilder1 keeps per-statement state in fields.
        /// </summary>
        internal abstract SqlQueryBuilder NewSqlQueryBuilder();
        #region private fields
        /// <summary>
        /// Objects inserted since the last commit or rollback, kept so OnRollback can mark them new
        /// again.
        /// </summary>
        ArrayList createdObjects = new ArrayList();
        ITransaction transaction = null;
        #endregion

        #region ctor
        public StorageProvider()
        {
            createdObjects = new ArrayList();
            Expressions = new ExpressionFactory();
        }
        #endregion

        #region transaction

        public ITransaction Transaction
        {
            get
            {
                return transaction;
            }
            set
            {
                transaction = value;
                // Objects inserted by a committed transaction are saved, so a later rollback leaves
                // them as they are.
                if (value != null)
                    value.OnCommitEnd += (sender, e) => createdObjects.Clear();
            }
        }
        #endregion

        public event SaveObjectEventHandler OnCreateObject;
        public event SaveObjectEventHandler OnUpdateObject;
        public event DeleteObjectEventHandler OnDeleteObject;

        public IExpressionFactory Expressions
        {
            get;
            private set;
        }

        public IQuery NewQuery(Type objectType)
        {
            return Query.New(objectType);
        }

        public ICTE NewCTE(IQuery query)
        {
            return new CTE(query);
        }

        public IFilterList NewFilter(IFilter filter1, IFilter filter2, FilterOp filterOperation)
        {
            return NewFilter(filterOperation, filter1, filter2);
        }

        public IFilterList NewFilter(FilterOp filterOperation, params IFilter[] filters)
        {
            return new CombinationListFilter(filters, filterOperation);
        }

        /// <summary>
        /// Commands come from the transaction, so Transaction must be set first; a null Transaction
        /// makes this throw NullReferenceException.
        /// </summary>
        private SqlCommand NewCommand(string cmdText)
        {
            SqlCommand command = (SqlCommand)this.Transaction.CreateCommand();
            command.CommandText = cmdText;
            return command;
        }

        public PersistentObject LoadObject(string UID, Type objectType)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            SqlQueryBuilder queryBulder = this.NewSqlQueryBuilder();
            string sql = queryBulder.BuildSelectQuery(objectType, UID, ref parameters);

            SqlCommand command = this.NewCommand(sql);

            // Each builder parameter is bound by name with "@" prefixed, and its value is passed
            // as a string.
            foreach (KeyValuePair<string, string> param in parameters)
            {
                command.Parameters.AddWithValue("@" + param.Key, param.Value);
            }

            SqlDataLoader loader = new SqlDataLoader(command);
            VelvaVel.Data.Persistence.Versioned.SnapshotDataTable table = new VelvaVel.Data.Persistence.Versioned.SnapshotDataTable();

            // A cache timestamp column is added before filling. The loader keys rows on the UID
            // column that the builder aliases, and passes false where the list load passes
            // query.Distinct.
            table.Columns.Add(PersistentObjectFields.CacheTimestamp, typeof(DateTime));
            loader.Fill(table, "UID", false);
            PersistentObjectList coll = new PersistentObjectList(table, objectType);
            // Returns the first object, or null when no row matches the UID.
            if (coll.Count > 0)
                return coll[0];
            else
                return null;
        }

        public PersistentObjectList LoadObjectList(IQuery query, IFilter filter, ISort[] sort)
        {
            string sql = string.Empty;
            try
            {
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                SqlQueryBuilder queryBulder = this.NewSqlQueryBuilder();
                sql = queryBulder.BuildSelectQuery(query, filter, sort, ref parameters);

                SqlCommand command = this.NewCommand(sql);

                foreach (KeyValuePair<string, string> param in parameters)
                {
                    command.Parameters.AddWithValue("@" + param.Key, param.Value);
                }

                SqlDataLoader loader = new SqlDataLoader(command);
                IDataTable table = new VelvaVel.Data.Persistence.Versioned.SnapshotDataTable();
                table.Columns.Add(PersistentObjectFields.CacheTimestamp, typeof(DateTime));
                loader.Fill(table, "UID", query.Distinct);
                return new PersistentObjectList(table, query.ObjectType);
            }
            catch (SqlException ex)
            {
                // A failure before any SQL text exists is rethrown unchanged. Otherwise the SQL
                // text is appended to the message and wrapped in a plain Exception, with the
                // original as the inner exception.
                if (string.IsNullOrEmpty(sql))
                {
                    throw;
                }
                else
                {
                    string errMsg = string.Format("{0} {1} {2}", ex.Message, Environment.NewLine, sql);
                    throw new Exception(errMsg, ex);
                }
            }

        }

        public void SaveObject(PersistentObject obj)
        {
            Transaction.CreateTransaction();

            Type t = obj.GetType();

            SqlQueryBuilder queryBulder = this.NewSqlQueryBuilder();
            List<string> changedFields = new List<string>();
            string sql;
            // New objects fire OnCreateObject and get an insert statement. Existing ones fire
            // OnUpdateObject, and the builder reports their changed fields, which limits the
            // values bound below. Handlers run before any value is read, so changes they make to
            // the object are saved.
            if (obj.New)
            {
                if (OnCreateObject != null)
                    OnCreateObject(obj);
                sql = queryBulder.BuildInsertQuery(t);
            }
            else
            {
                if (OnUpdateObject != null)
                    OnUpdateObject(obj);
                sql = queryBulder.BuildUpdateQuery(t, obj, ref changedFields);
            }

            // An empty statement skips the database entirely, but a new object is still marked
            // saved below.
            if (!String.IsNullOrEmpty(sql))
            {
                SqlCommand command = this.NewCommand(sql);
                
                ObjectMappings objectMappings = DataMapping.Current.GetDataMapping(t.FullName);
                
                foreach (ObjectMapping st in objectMappings.Mappings)
                {
                    // Each table of the class gets a key parameter named @Table_<key column>. Each
                    // written field gets one named @Table_Column; for example, table Orders and
                    // column Total give @Orders_Total.
                    SqlParameter parameter = command.Parameters.AddWithValue("@" + st.TableName + "_" + DataMapping.KEY_COLUMN, obj.Object_ID);
                    
                    foreach (FieldMapping sf in st.FieldsMapping)
                    {
                        // A new object binds every field, while an update binds only the changed
                        // ones.
                        if (obj.New || changedFields.Contains(sf.FieldName))
                        {
                            object value = obj.Data.DataRow[sf.FieldName];
                            string paramName = string.Format("@{0}_{1}", st.TableName, sf.ColumnName);

                            // DateTime values are bound as DateTime2 rather than the DateTime type
                            // AddWithValue would infer, which keeps range and precision that SQL
                            // DateTime lacks.
                            if (value is DateTime)
                            {
                                SqlParameter p = command.Parameters.Add(paramName, SqlDbType.DateTime2);
                                p.Value = value == null ? DBNull.Value : value;
                            }
                            else
                            {
                                command.Parameters.AddWithValue(paramName, value);
                            }
                        }
                    }
                }
                // The shared connection is opened here if it is not already open.
                if (command.Connection.State != ConnectionState.Open)
                    command.Connection.Open();
                command.ExecuteNonQuery();
            }
            // This is reached only when no exception was thrown. The new object is remembered for
            // rollback and marked not new, so its next save becomes an update.
            if (obj.New)
            {
                createdObjects.Add(obj);
                obj.SetNew(false);
            }
        }

        public void DeleteObject(string UID, Type objectType)
        {
            // The delete event fires before the command runs. The row is then removed using a
            // single @<key column> parameter that holds the UID.
            Transaction.CreateTransaction();

            if (OnDeleteObject != null)
                OnDeleteObject(UID, objectType);

            SqlQueryBuilder queryBulder = this.NewSqlQueryBuilder();
            string sql = queryBulder.BuildDeleteQuery(objectType);
            SqlCommand command = this.NewCommand(sql);
            command.Parameters.AddWithValue("@" + DataMapping.KEY_COLUMN, UID);
            if (command.Connection.State != ConnectionState.Open)
                command.Connection.Open();
            command.ExecuteNonQuery();

        }


        /// <summary>
        /// Undoes SaveObject's marking: every object inserted since the last commit or rollback
        /// becomes new again, so saving it once more inserts it.
        /// </summary>
        public void OnRollback()
        {
            foreach (PersistentObject obj in this.createdObjects)
                obj.SetNew(true);
            this.createdObjects.Clear();
        }

        public void Note(string note)
        {
            string safeNote = note == null ? null : note.Replace("*/", "* /").Replace("/*", "/ *");
            SqlCommand cmd = NewCommand("/*  " + safeNote + "  */");
            if (cmd.Connection.State != ConnectionState.Open)
                cmd.Connection.Open();
            cmd.ExecuteNonQuery();
        }

        public void PrepareException(ref Exception ex)
        {
            // A SqlException with a negative Number is replaced by a ConnectionException carrying
            // a fixed message. All other exceptions are left as they are.
            if (ex is SqlException)
                if ((ex as SqlException).Number < 0)
                    ex = new ConnectionException("База данных не отвечает, повторите попытку.", ex);
        }
    }

    public class StorageProvider1 : StorageProvider
    {
        #region constructors and destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="StorageProvider1"/> class.
        /// </summary>
        public StorageProvider1()
            : base()
        {
        }
        #endregion

        #region Methods

        #region Internal Methods

        /// <summary>
        /// Creates a new instance of the <see cref="SqlQueryBuilder1"/> class.
        /// </summary>
        /// <returns>
        /// Returns a new instance of the <see cref="SqlQueryBuilder1"/> class.
        /// </returns>
        internal override SqlQueryBuilder NewSqlQueryBuilder()
        {
            return new SqlQueryBuilder1();
        }

        #endregion

        #endregion
    }

    public class Transaction : BaseTransaction
    {
        public Transaction(IDbBroker dbConnectionHost)
            : base(dbConnectionHost)
        {
            // Takes the broker's connection and opens it only if it is closed. An
            // InvalidOperationException from Open becomes a ConnectionException, and other
            // exceptions pass through.
            dbConnection = dbConnectionHost.GetConnection();
            try
            {
                if (dbConnection.State == ConnectionState.Closed)
                {
                    dbConnection.Open();
                }
            }
            catch (InvalidOperationException e)
            {
                throw new ConnectionException("Возникла проблема связи с базой данных, повторите попытку.", e);
            }
        }
    }


}
