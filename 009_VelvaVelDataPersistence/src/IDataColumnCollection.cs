/*
 * Declares a column collection with add, existence test, and lookup by position or name.
 */
using System.Collections.Generic;

namespace VelvaVel.Data.Persistence
{
  public interface IDataColumnCollection : IEnumerable<IDataColumn>
  {
     void Add(string columnName, System.Type type);
     
     bool Contains(string columnName);

     IDataColumn this[int index] { get; }

     IDataColumn this[string columnName] { get; }
  }
}
