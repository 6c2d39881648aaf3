/*
 * Fills a table, given the name of the key column and a distinct flag.
 */
namespace VelvaVel.Data.Persistence
{
  public interface ISqlDataAdapter
  {
    void Fill(IDataTable dataTable, string primaryKeyColumnName, bool distinct);
  }
}
