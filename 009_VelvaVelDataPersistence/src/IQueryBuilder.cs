/*
 * Builds the SQL text for select, insert, update and delete.
 */
using System;
using System.Collections.Generic;

namespace VelvaVel.Data.Persistence
{
  public interface IQueryBuilder
  {
    /// <summary>
    /// The queryParams dictionary is passed by ref, so an implementation may replace it as well as
    /// fill it.
    /// </summary>
    string BuildSelectQuery(Type objectType, string objectID, ref Dictionary<string, string> queryParams);

    string BuildSelectQuery(IQuery query, IFilter filter, ISort[] sort, ref Dictionary<string, string> queryParams);

    string BuildInsertQuery(Type objectType);

    /// <summary>
    /// updatedFields is passed by ref, so the caller receives whatever list the builder leaves in
    /// it.
    /// </summary>
    string BuildUpdateQuery(Type objectType, PersistentObject obj, ref List<string> updatedFields);

    string BuildDeleteQuery(Type objectType);
  }
}
