/*
 * Exposes whether a persistent object is new.
 */
namespace VelvaVel.Data.Persistence
{
  public interface IPersistentObject
  {
    bool New { get; }
  }
}
