/*
 * Describes a filter that renders SQL and adds its parameters to the given dictionary.
 */
using System.Collections.Generic;

namespace VelvaVel.Data.Persistence
{
  public interface IFilter
  {
    string BuildSqlFilter(Dictionary<string, string> queryParams);
  }
}
