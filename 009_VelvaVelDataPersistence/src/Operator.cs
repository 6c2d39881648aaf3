using System.Linq.Expressions;

namespace VelvaVel.Data.Persistence
{
  /// <summary>
  /// Внутренние бинарные и унарные операторы
  /// </summary>
  internal enum Operator
  {
    /// <summary>
    /// Internal operator set; it is separate from the public FilterOp enum.
    /// </summary>
    Exponentiation, Divide, Multiply,
    Subtract, Add,
    And, Or, Not,
    GreaterThanOrEqual, LessThanOrEqual, Equals, NotEquals, GreaterThan, LessThan,
  }
}
