/*
 * Is the entry point for persistence. It creates queries, CTEs and combined filters, and loads,
 * saves and deletes objects within the current transaction. Create, update and delete events let
 * callers react to each change.
 */
using System;

namespace VelvaVel.Data.Persistence
{
    public interface IStorageProvider
    {
        ITransaction Transaction { get; set; }

        IExpressionFactory Expressions { get; }

        IQuery NewQuery(Type objectType);

        ICTE NewCTE(IQuery query);

        IFilterList NewFilter(FilterOp filterOperation, params IFilter[] filters);

        /// <summary>
        /// A two-filter shortcut for the params overload above, with the operator given last.
        /// </summary>
        IFilterList NewFilter(IFilter filter1, IFilter filter2, FilterOp filterOperation);

        PersistentObject LoadObject(string UID, Type objectType);

        PersistentObjectList LoadObjectList(IQuery query, IFilter filter, ISort[] sort);

        void SaveObject(PersistentObject obj);

        void DeleteObject(string UID, Type objectType);

        void OnRollback();

        void Note(string note);

        event SaveObjectEventHandler OnCreateObject;

        event SaveObjectEventHandler OnUpdateObject;

        event DeleteObjectEventHandler OnDeleteObject;

        /// <summary>
        /// Takes the exception by ref, so an implementation may swap it for a different exception
        /// object before it is rethrown.
        /// </summary>
        void PrepareException(ref Exception ex);
    }
}
