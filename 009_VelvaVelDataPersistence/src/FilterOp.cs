/*
 * Lists the comparison and logical operators that filters accept.
 */
namespace VelvaVel.Data.Persistence
{
  public enum FilterOp
  {
    Equal,
    NotEqual,
    Greater,
    Less,
    Like,
    GreaterOrEqual,
    LessOrEqual,
    And,
    Or
  }
}
