/*
 * Abstract base for managers that load, save and delete DataObject instances through an
 * IStorageProvider bound to one shared transaction. A root manager calls init(principalID, cache),
 * which resolves a TransactionContextFactoryMethod from Unity to build a new TransactionContext. A
 * nested manager calls init(manager) and reuses that manager's context and principal. Both paths
 * end in init(), which hooks the transaction events, creates the provider and registers the
 * manager in Context.Managers. Only a root manager commits or rolls back, and DB_Save and
 * DB_Delete wrap the provider call in fixed sequences of virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Microsoft.Practices.Unity;
using EVROLIN.App;
using EVROLIN.App.Log;
using EVROLIN.App.Tasks;
using EVROLIN.Utils;
using VelvaVel.Data.Persistence;
using VelvaVel.Data.Persistence.SQLServer;

namespace FENVENIA
{
    public abstract class TransactionManager : IDisposable
    {
        public const string LogPropertyDataObject = "DataObject";
        /// <summary>
        /// Only GetTransactionContext reads this, so it matters only for managers that build their
        /// own context; nested managers take the root's context instead.
        /// </summary>
        protected abstract string connectionString { get; }

        /// <summary>
        /// Injected by Unity; it must be set before the root init runs, because
        /// GetTransactionContext resolves the context factory from it.
        /// </summary>
        [Dependency]
        public IUnityContainer UnityContainer { get; set; }

        /// <summary>
        /// LogInfoFormat, commitAllChanges and Dispose check this for null, but DB_Save and
        /// DB_Delete call it directly, so those methods need it injected.
        /// </summary>
        [Dependency]
        public log4net.ILog Log { get; set; }

        public void LogInfoFormat(string module, string message, params object[] arguments)
        {
            Log?.InfoFormat(message, arguments);
        }

        public virtual string PrincipalID
        {
            get { return principalID; }
        }

        /// <summary>
        /// Every provider call passes through here. It throws when init() has not yet created the
        /// provider and when the transaction reports its connection closed, so queries, loads,
        /// saves, deletes and notes all fail after the connection closes.
        /// </summary>
        private IStorageProvider SP
        {
            get
            {
                if (storageProvider == null) throw new Exception("Данный TransactionManager не инициализирован");
                else
                {
                    if (!Transaction.ConnectionClosed)
                    {
                        return storageProvider;
                    }
                    else
                        throw new Exception("Подключение к БД уже закрыто.");
                }
            }
        }

        /// <summary>
        /// True only for a manager set up by init(principalID, cache); commitAllChanges and Dispose
        /// end the transaction only when it is true.
        /// </summary>
        public bool isRootTransaction { get; protected set; }

        /// <summary>
        /// Shared by the root manager and every manager nested through init(manager); it supplies
        /// the transaction, the manager registry, the provider factory and the transaction cache.
        /// </summary>
        public virtual TransactionContext Context { get; private set; }

        public virtual ITransaction Transaction
        {
            get { return Context.Transaction; }
        }

        /// <summary>
        /// Objects this manager passed to SP.SaveObject, in call order; each manager keeps its own
        /// list even when the context is shared.
        /// </summary>
        protected List<DataObject> SavedObjects { get; private set; }

        protected List<string> DeletedObjects { get; private set; }

        private string principalID;
        private IStorageProvider storageProvider;

        /// <summary>
        /// The flag and principal are set before the context factory runs, so the factory, which
        /// receives this manager, sees them; init() then relies on the new Context.
        /// </summary>
        protected void init(string principalID, ITransactionCache transactionCache)
        {
            isRootTransaction = true;
            this.principalID = principalID;

            Context = GetTransactionContext(transactionCache);

            init();
        }

        /// <summary>
        /// Throws when the given manager has no Context. Otherwise it shares that context, so this
        /// manager works inside the same transaction but never commits or rolls it back.
        /// </summary>
        protected void init(TransactionManager manager)
        {
            if (manager.Context == null) throw new Exception("Переданный менеджер не инициализирован");

            isRootTransaction = false;
            principalID = manager.PrincipalID;
            Context = manager.Context;

            init();
        }

        /// <summary>
        /// Resolves the factory method from the container on each call, passes connectionString,
        /// this manager and the cache, and initializes the context before returning it.
        /// </summary>
        public virtual TransactionContext GetTransactionContext(ITransactionCache transactionCache)
        {
            var factoryMethod = UnityContainer.Resolve<TransactionContextFactoryMethod>();
            var context = factoryMethod.Resolve(connectionString, this, transactionCache);
            context.Initialize();
            return context;
        }

        /// <summary>
        /// AddToContext registers managers under their runtime type, so pass the concrete manager
        /// type.
        /// </summary>
        public virtual bool ContainsManager(Type managerType)
        {
            return Context.Managers.ContainsKey(managerType);
        }

        /// <summary>
        /// Every manager on a context subscribes to the same transaction, so the hooks of each one
        /// fire on begin, commit and rollback. The provider is created and bound to the transaction
        /// before AddToContext and InitCache, so overrides of those methods can already use SP.
        /// </summary>
        public virtual void init()
        {
            Transaction.OnTransactionBegin += transaction_OnTransactionBegin;
            Transaction.OnCommitBegin += transaction_OnCommitBegin;
            Transaction.OnCommitEnd += transaction_OnCommitEnd;
            Transaction.OnRollbackBegin += transaction_OnRollbackBegin;
            Transaction.OnRollbackEnd += transaction_OnRollbackEnd;

            SavedObjects =  new List<DataObject>();
            DeletedObjects = new List<string>();
            storageProvider = Context.Factory.CreateStorageProvider();
            storageProvider.Transaction = Transaction;

            AddToContext();

            InitCache();
        }

        public virtual void AddToContext()
        {
            Context.Managers.Add(GetType(), this);
        }

        /// <summary>
        /// Empty hook that runs last in init(), after the provider exists and the manager is
        /// registered.
        /// </summary>
        public virtual void InitCache()
        {
        }

        /// <summary>
        /// Works on any manager, root or nested; there is no isRootTransaction check here.
        /// </summary>
        public void BeginTransaction()
        {
            Transaction.CreateTransaction();
        }

        /// <summary>
        /// A nested manager only logs an error with a stack trace, when Log is set, and commits
        /// nothing. The root unregisters itself from the transaction cache before committing, so it
        /// stays unregistered even if Commit throws.
        /// </summary>
        public virtual void commitAllChanges()
        {
            if (!isRootTransaction)
            {
                if (Log != null)
                {
                    var callers = new StackTrace(true).ToString();
                    Log.Error(
                        $"Попытка завершить транзакцию не в том менеджере в котором она была создана.{Environment.NewLine}{callers}");
                }
            }
            if (isRootTransaction)
            {
                Context.TransactionCache.UnRegisterTransaction(this);
                Transaction.Commit();
            }
        }

        /// <summary>
        /// Mirrors commitAllChanges: a nested manager only logs. The root unregisters and rolls
        /// back, skipping both steps when Context is null and the rollback when Transaction is
        /// null. GC.SuppressFinalize runs for the root only.
        /// </summary>
        public virtual void Dispose()
        {
            if (!isRootTransaction)
            {
                if (Log != null)
                {
                    var callers = new StackTrace(true).ToString();
                    Log.Error(
                        $"Попытка завершить транзакцию не в том менеджере в котором она была создана.{Environment.NewLine}{callers}");
                }
            }
            if (isRootTransaction)
            {
                if (Context != null)
                {
                    Context.TransactionCache.UnRegisterTransaction(this);
                    if (Transaction != null)
                        Transaction.Rollback();
                }

                GC.SuppressFinalize(this);
            }
        }

        private void transaction_OnTransactionBegin(object sender, EventArgs e)
        {
            OnTransactionBegin();
        }

        private void transaction_OnCommitBegin(object sender, EventArgs e)
        {
            OnCommitBegin();
        }

        private void transaction_OnCommitEnd(object sender, EventArgs e)
        {
            OnCommitEnd();
        }

        /// <summary>
        /// Uses the field rather than SP, so the closed-connection check in SP does not apply here;
        /// it runs after the subclass OnRollbackBegin hook.
        /// </summary>
        private void transaction_OnRollbackBegin(object sender, EventArgs e)
        {
            OnRollbackBegin();
            storageProvider.OnRollback();
        }

        private void transaction_OnRollbackEnd(object sender, EventArgs e)
        {
            OnRollbackEnd();
        }

        protected virtual void OnTransactionBegin()
        {
        }

        protected virtual void OnCommitBegin()
        {
        }

        protected virtual void OnCommitEnd()
        {
        }

        protected virtual void OnRollbackBegin()
        {
        }

        protected virtual void OnRollbackEnd()
        {
        }

        /// <summary>
        /// These wrap the input in FENVENIAListImpl without touching SP, so they work on an
        /// uninitialized manager; the static Newlist overloads do the same.
        /// </summary>
        public FENVENIAList NewList(Type type)
        {
            return new FENVENIAListImpl(type);
        }

        public FENVENIAList NewList(PersistentObjectList list)
        {
            return new FENVENIAListImpl(list);
        }

        public static FENVENIAList Newlist(Type type)
        {
            return new FENVENIAListImpl(type);
        }

        public static FENVENIAList Newlist(PersistentObjectList list)
        {
            return new FENVENIAListImpl(list);
        }

        /// <summary>
        /// Returns the argument unchanged if it is already synchronized. Only FENVENIAListImpl can be
        /// wrapped; any other implementation throws.
        /// </summary>
        public static FENVENIAList SynchronizedList(FENVENIAList list)
        {
            if (list is SynchronizedFENVENIAList)
            {
                return list;
            }
            else if (list is FENVENIAListImpl)
            {
                return new SynchronizedFENVENIAList((list as FENVENIAListImpl).ObjectList);
            }
            else
            {
                throw new InvalidOperationException("Неизвестный список");
            }
        }

        public virtual IQuery NewQuery(Type type)
        {
            return SP.NewQuery(type);
        }

        protected IExpressionFactory Expressions => SP.Expressions;

        protected ICTE UsingCTE(Type type)
        {
            return SP.NewCTE(SP.NewQuery(type));
        }

        protected ICTE UsingCTE(IQuery query)
        {
            return SP.NewCTE(query);
        }

        protected ICTE NewCTE(IQuery query)
        {
            return SP.NewCTE(query);
        }

        public virtual IFilterList NewFilter(FilterOp filterOperation, params IFilter[] filters)
        {
            return SP.NewFilter(filterOperation, filters);
        }

        protected IFilterList NewFilter(IFilter filter1, IFilter filter2, FilterOp filterOperation)
        {
            return SP.NewFilter(filter1, filter2, filterOperation);
        }

        protected PersistentObjectList DB_LoadObjectList(Type objectType)
        {
            return SP.LoadObjectList(NewQuery(objectType), null /*filter*/, null /*sort*/);
        }

        protected PersistentObjectList DB_LoadObjectList(QueryFilterSortComposite qfsComposite)
        {
            return SP.LoadObjectList(qfsComposite.Query, qfsComposite.Filter, qfsComposite.Sort);
        }

        protected PersistentObjectList DB_LoadObjectList(IQuery query, IFilter filter, ISort[] sort)
        {
            return SP.LoadObjectList(query, filter, sort);
        }

        protected FENVENIAList DB_LoadList(IQuery query, IFilter filter)
        {
            return DB_LoadList(query, filter, null /*sort*/);
        }

        public virtual FENVENIAList DB_LoadList(IQuery query, IFilter filter, ISort[] sort)
        {
            PersistentObjectList fetchResult = SP.LoadObjectList(query, filter, sort);
            return NewList(fetchResult);
        }

        /// <summary>
        /// A null result passes the cast as null; any result that is not a DataObject makes the
        /// cast throw.
        /// </summary>
        protected DataObject DB_Load(string UID, Type objectType)
        {
            return (DataObject)SP.LoadObject(UID, objectType);
        }

        /// <summary>
        /// isNew is read before any hook or the save runs, so OnSaveEnd and OnCreateEnd see the
        /// state at entry even if saving changes obj.New. A failed validate throws
        /// ValidationFailureException before any hook runs. For a new object the order is
        /// OnValidateSave, OnCreateBegin, OnSaveBegin, ProcessEventsOnObjectSave, SP.SaveObject,
        /// adding to SavedObjects, OnSaveEnd(obj, true), then OnCreateEnd; an existing object skips
        /// both Create hooks. An exception before SaveObject leaves the object unsaved and
        /// unrecorded.
        /// </summary>
        public virtual void DB_Save(DataObject obj)
        {
            Log.InfoFormat("TransactionManager {0} сохраняет объект {1}", GetType(), GetLogInfo(obj));
            var isNew = obj.New;

            if (!validate(obj))
            {
                throw new Validation.ValidationFailureException(obj.ProblemsToString());
            }
            OnValidateSave(obj);
            if (isNew) OnCreateBegin(obj);
            OnSaveBegin(obj);
            ProcessEventsOnObjectSave(obj);
            SP.SaveObject(obj);
            SavedObjects.Add(obj);
            OnSaveEnd(obj, isNew);
            if (isNew) OnCreateEnd(obj);
        }

        protected virtual void ProcessEventsOnObjectSave(DataObject dataObject)
        {
        }

        /// <summary>
        /// Runs after validate succeeds; an override can throw to stop the save before any other
        /// hook runs.
        /// </summary>
        protected virtual void OnValidateSave(DataObject obj)
        {
        }

        protected virtual void OnCreateBegin(DataObject obj)
        {
        }

        protected virtual void OnCreateEnd(DataObject obj)
        {
        }

        protected virtual void OnSaveEnd(DataObject obj, bool isNew)
        {
        }

        protected virtual void OnSaveBegin(DataObject obj)
        {
        }

        /// <summary>
        /// Throws NullReferenceException for a null object. Otherwise it logs and delegates with
        /// the object's runtime type, and that overload logs a second line.
        /// </summary>
        public void DB_Delete(DataObject obj)
        {
            if (obj != null)
            {
                Log.Info($"TransactionManager {GetType()} удаляет объект, Id={obj.UID}");
                DB_Delete(obj.UID, obj.GetType());
            }
            else throw new NullReferenceException("Параметр obj метода DeleteObject(DataObject obj) не может быть пустым");
        }

        /// <summary>
        /// The order is OnValidateDeletion, OnDeleteBegin, OnDeleteRelations, SP.DeleteObject,
        /// adding the UID to DeletedObjects, then OnDeleteEnd; the hooks receive only the UID. An
        /// exception before DeleteObject leaves the object undeleted and its UID unrecorded.
        /// </summary>
        protected void DB_Delete(string UID, Type objectType)
        {
            Log.Info($"TransactionManager {GetType()} удаляет объект, Id={UID}, ObjectType={objectType}");

            OnValidateDeletion(UID);
            OnDeleteBegin(UID);
            OnDeleteRelations(UID);
            SP.DeleteObject(UID, objectType);
            DeletedObjects.Add(UID);
            OnDeleteEnd(UID);
        }

        protected virtual void OnValidateDeletion(string uid)
        {
        }

        protected virtual void OnDeleteBegin(string uid)
        {
        }

        protected virtual void OnDeleteRelations(string uid)
        {
        }

        protected virtual void OnDeleteEnd(string uid)
        {
        }

        public virtual void Note(string note)
        {
            SP.Note(note);
        }

        protected internal virtual bool validate(DataObject dataObject)
        {
            return dataObject.Validate();
        }

        /// <summary>
        /// Finds the manager for T by reflection. It reads SL.TransactionManagerAttribute from T or
        /// its base types, then calls the manager type's public static parameterless Get, inherited
        /// statics included, to get an instance. Finally it invokes the public method named by
        /// GetByIdMethod with the guid. If T lacks the attribute, the next line throws
        /// NullReferenceException; if that method name is overloaded, GetMethod throws
        /// AmbiguousMatchException.
        /// </summary>
        public static T GetById<T>(string guid) where T : DataObject
        {
            var dataObjectType = typeof(T);
            var attribute = dataObjectType.GetCustomAttributes(typeof(SL.TransactionManagerAttribute), true).FirstOrDefault() as SL.TransactionManagerAttribute;            
            var managerType = attribute.TransactionManagerType;
            var methodInfo = managerType.GetMethod("Get", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.FlattenHierarchy, null, Type.EmptyTypes, null);
            var tmInstance = methodInfo.Invoke(null, null) as TransactionManager;

            var methodName = attribute.GetByIdMethod;
            var getById_Method = managerType.GetMethod(methodName);
            return (T)getById_Method.Invoke(tmInstance, new []{ guid });
        }

        /// <summary>
        /// Выполняет команду и логирует её в General. Для возможности оперативного поиска проблем что-бы можно было увидеть параметры команды. Имя модуля "Cubes"
        /// </summary>
        /// <param name="command"></param>
        public void CommandExecuteNonQuery(IDbCommand command)
        {
            // Logs the SQL under the Cubes module, then executes it. SqlException must be caught
            // before DbException because it derives from it, and C# rejects the reverse order.
            // Both are rethrown as a plain Exception with the original as InnerException, so
            // callers looking for SqlException must inspect InnerException; other exceptions pass
            // through unchanged.
            try
            {
                LogInfoFormat(EVROLIN.App.Modules.Cubes, "Запрос: {0}", command.CommandText);
                command.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Concatenates every SqlError; errors 1 with message A and 2 with message B give
                // SqlError: 1, A;SqlError: 2, B;
                var errors = ex.Errors.Cast<SqlError>().Aggregate(string.Empty,
					   (current, error) => current + string.Format("SqlError: {0}, {1};", error.Number, error.Message));

                errors = string.Format("Cubes SqlException. Message: {0}.\r\nErrors: {1}.\r\nQuery: {2}.", ex.Message,
                    errors, command.CommandText);

                throw new Exception(errors, ex);
            }
            catch (DbException ex)
            {
                var errors = string.Format("Cubes DbException. Message: {0}.\r\nQuery: {1}.", ex.Message,
                    command.CommandText);

                throw new Exception(errors, ex);
            }
        }

        /// <summary>
        /// Выполняет запрос и логирует её в General. Для возможности оперативного поиска проблем что-бы можно было увидеть параметры команды. Имя модуля - "Cubes"
        /// </summary>
        public void FillDataTable(DbDataAdapter da, DataTable dt)
        {
            // Uses the same logging and exception wrapping as CommandExecuteNonQuery, with the
            // text of the adapter's SelectCommand, so SelectCommand must be set, including for the
            // error paths.
            try
            {
                LogInfoFormat(EVROLIN.App.Modules.Cubes, "Запрос: {0}", da.SelectCommand.CommandText);
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                var errors = ex.Errors.Cast<SqlError>().Aggregate(string.Empty,
                    (current, error) => current + string.Format("SqlError: {0}, {1};", error.Number, error.Message));

                errors = string.Format("Cubes SqlException. Message: {0}.\r\nErrors: {1}.\r\nQuery: {2}.", ex.Message,
                    errors, da.SelectCommand.CommandText);

                throw new Exception(errors, ex);
            }
            catch (DbException ex)
            {
                var errors = string.Format("Cubes DbException. Message: {0}.\r\nQuery: {1}.", ex.Message,
                    da.SelectCommand.CommandText);

                throw new Exception(errors, ex);
            }
        }

        /// <summary>
        /// Builds a query for T only to create the field, operation and value condition. With no
        /// existing filter, that condition is returned alone. Otherwise both are combined with And
        /// when groupOr is false or null, and with Or when it is true. For example, filter F with
        /// groupOr null gives And(F, condition).
        /// </summary>
        public IFilter AddFilter<T>(IFilter filter, string field, string value, FilterOp operation, bool? groupOr)
            where T : DataObject
        {
            IFilter newfilter = null;
            var query = this.NewQuery(typeof(T));
            groupOr = groupOr ?? false;
            var op = groupOr.Value ? FilterOp.Or : FilterOp.And;
            if (filter == null)
            {
                newfilter = query.NewFilter(field, value, operation);
            }
            else
            {
                newfilter = this.NewFilter(op, filter, query.NewFilter(field, value, operation));
            }
            return newfilter;
        }

        /// <summary>
        /// NewSort receives the negation of descending: null or false passes true, and true passes
        /// false.
        /// </summary>
        public ISort AddSort<T>(string field, bool? descending)
        {
            descending = descending ?? false;
            IQuery query = this.NewQuery(typeof(T));
            return query.NewSort(field, !descending.Value); ;
        }

        public FENVENIAList GetDataFilterSort<T>(IFilter filter, ISort[] sort)
        {
            var query = this.NewQuery(typeof(T));
            var fetchResult = this.DB_LoadObjectList(query, filter, sort);
            return this.NewList(fetchResult);
        }

        /// <summary>
        /// Выполняет переданное действие после успешного завершения (коммита) текущей транзакции
        /// и не зависит от её статуса.
        /// Возможен неограниченный рекурсивный вызов.
        /// </summary>
        /// <param name="action">Действие</param>
        public void ContinueAfterTransaction(Action<object> action, object state = null)
        {
            // Each call gets its own PostTransactionTaskScheduler, which decides when the action
            // runs. CancellationToken.None means the task cannot be cancelled, and the Task is not
            // returned, so callers cannot wait on it or observe its exceptions.
            Task.Factory.StartNew(action, state, CancellationToken.None, TaskCreationOptions.None, new PostTransactionTaskScheduler());
        }

        /// <summary>
        /// A new object gives New ID = followed by GuidToLogString of its Id, a saved object gives
        /// ID = followed by the same, and null gives the literal &lt;null&gt;.
        /// </summary>
        public virtual string GetLogInfo(DataObject obj)
        {
            return obj != null ? $"{(obj.New ? "New " : string.Empty)}ID = {obj.Id.GuidToLogString()}" : "<null>";
        }
    }
}
