/*
 * Describes a table made of rows, columns and a default view. It offers lookup by key, row
 * selection by filter expression with an optional sort expression, and copy, import and view
 * creation. The isValuesEncoded flag defaults to false in both Select overloads.
 */
namespace VelvaVel.Data.Persistence
{
  public interface IDataTable
  {
    IDataRowCollection Rows { get; }

    IDataColumnCollection Columns { get; }
    
    IDataView DefaultView { get; }

    IDataRow FindByKey(string key);

    IDataRow[] Select(string filterExpression, bool isValuesEncoded = false);

    IDataRow[] Select(string filterExpression, string sortExpression, bool isValuesEncoded = false);

    IDataRow NewRow();

    IDataTable Copy();

    void AcceptChanges();

    void ImportRow(IDataRow dataRow);

    IDataView CreateView();
  }
}
