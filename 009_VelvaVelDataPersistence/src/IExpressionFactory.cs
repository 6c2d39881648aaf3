/*
 * Creates expressions: constants, field-bound values, subqueries over a field, and a
 * date-plus-interval expression.
 */
namespace VelvaVel.Data.Persistence
{
  public interface IExpressionFactory
  {
    IExpression Const(string value);

    IExpression Value(string value, string fieldName);

    IExpression Query(IQuery query, string fieldName);
    
    IExpression DateAdd(IExpression date, IExpression interval);
  }
}
