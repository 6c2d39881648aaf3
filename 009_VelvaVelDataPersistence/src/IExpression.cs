/*
 * Describes an expression tree node that renders itself as SQL text. Query parameters are
 * collected into a shared name-to-value dictionary.
 */
using System.Collections.Generic;

namespace VelvaVel.Data.Persistence
{
  public interface IExpression
  {
    IEnumerable<IExpression> Parameters { get; }

    string BuildSqlExpression(Dictionary<string, string> queryParams);
  }
}
