/*
 * Classifies the token spans that the expression parser works with.
 */
using System.Linq.Expressions;

namespace VelvaVel.Data.Persistence
{
  internal enum SpanType
  {
    LeftBracket,
    RightBracket,

    Parameter,
    Value,

    BinaryOperator,
    UnaryOperator,

    PrefixFunction,
    PostfixFunction,
  }
}
