/*
 * Describes a view over a table with sort text, filter text and an encoded-values flag. It exposes
 * indexed row access, a row count and conversion into a new table.
 */
namespace VelvaVel.Data.Persistence
{
    public interface IDataView
    {
    string Sort
    {
        get; set;
    }
    
    string RowFilter
    {
      get; set;
    }
    
    bool IsFilterValuesEncoded
    {
      get; set;
    }
    
    int Count
    {
      get;
    }

    IDataViewRow this[int index]
    {
      get;
    }
    
    IDataTable ToTable();
  }
}
