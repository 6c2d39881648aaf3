/*
 * Describes a query over one object type: alias, top and distinct settings, and the object
 * mappings. Its factory methods create field filters, expression filters, length filters and sorts
 * bound to this query. Three join kinds, left, inner and plain, are each kept in their own
 * ArrayList. Every join method has an overload without the primary key.
 */
using System;
using System.Collections;

namespace VelvaVel.Data.Persistence
{
  public interface IQuery
  {
    #region Query Метаданные

    string ObjectClass { get;}

    Type ObjectType { get; set;}

    string TableAlias { get;}

    /// <summary>
    /// Used together with TopTies to limit how many rows the query returns.
    /// </summary>
    int Top   { get; set;}

    bool TopTies { get; set;}

    bool Distinct { get; set;}

    IFilter NewFilter(string fieldName, string value, FilterOp filterOperation);

    IFilter NewExpressionFilter(string fieldName, IExpression expression, FilterOp filterOperation);

    IFilter NewLengthFilter(string fieldName, int value, FilterOp filterOperation);

    ArrayList InnerJoins { get; set; }

    ArrayList Joins { get; set; }

    ArrayList LeftJoins { get; set; }

    ILeftJoinQuery LeftJoin(Type objectType, string fKey);

    ILeftJoinQuery LeftJoin(Type objectType, string fKey, string pKey);

    IInnerJoinQuery InnerJoin(Type objectType, string fKey);

    IInnerJoinQuery InnerJoin(Type objectType, string fKey, string pKey);
    
    IJoinQuery Join(Type objectType, string fKey);
    
    IJoinQuery Join(Type objectType, string fKey, string pKey);

    ObjectMapping[] ObjectMappings {get; }

    ISort NewSort(string fieldName, bool ascending);

    #endregion
  }
}
