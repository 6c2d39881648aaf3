/*
 * Wraps one table row for access through a view.
 */
namespace VelvaVel.Data.Persistence
{
  public interface IDataViewRow
  {
    IDataRow Row { get; }
  }
}
