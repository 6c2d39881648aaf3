/*
 * Describes a filter built from child filters, which it can also enumerate.
 */
namespace VelvaVel.Data.Persistence
{
  public interface IFilterList : IFilter
  {
    void AddFilter(IFilter filter);

    IFilter[] SubFilters();
  }
}
