/*
 * Declares a countable, enumerable row collection that rows can be added to.
 */
using System.Collections.Generic;

namespace VelvaVel.Data.Persistence
{
  public interface IDataRowCollection: IEnumerable<IDataRow>
  {
    int Count { get; }

    void Add(IDataRow dataRow);
  }
}
