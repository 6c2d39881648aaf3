/*
 * Wraps a database connection and transaction behind one identifier, with a per-transaction object
 * cache. It raises events around begin, commit and rollback, on connection state changes and on
 * commit timeouts. CreateTransaction, CreateCommand, Commit and Rollback drive its lifecycle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.ConstrainedExecution;

namespace VelvaVel.Data.Persistence
{
  public interface ITransaction
  {
    Guid Id {
      get;
    }

    System.Data.Common.DbConnection DbConnection{ get; }

    IDbBroker DbBroker{get;}

    Dictionary<string, object> Cache { get; }

    bool ConnectionClosed { get; }

    bool TransactionClosed { get; }

    event EventHandler OnTransactionBegin;

    event EventHandler OnCommitBegin;

    event EventHandler OnCommitEnd;

    event EventHandler OnRollbackBegin;

    event EventHandler OnRollbackEnd;

    event StateChangeEventHandler ConnectionStateChange;

    /// <summary>
    /// A HandledEventHandler lets a subscriber set Handled to mark the timeout as dealt with.
    /// </summary>
    event System.ComponentModel.HandledEventHandler OnCommitTimeoutError;

    void CreateTransaction();

    IDbCommand CreateCommand();

    void Commit();

    void Rollback();
  }
}
