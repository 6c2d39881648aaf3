/*
 * Lists the lifecycle states a transaction can be in.
 */
namespace VelvaVel.Data.Persistence
{
  public enum TransactionState
  {
    NotOpened,
    Opened,
    Closed,
    RollBack
  }
}
