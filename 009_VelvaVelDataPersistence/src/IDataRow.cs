/*
 * Describes a row with field access by name, the whole-row item array and change acceptance or
 * rejection. It also exposes the owning table and a key object.
 */
namespace VelvaVel.Data.Persistence
{
  public interface IDataRow
  {
    object this[string fieldName] { get; set; }

    void AcceptChanges();

    void RejectChanges();

    void Delete();

    bool IsNull(string fieldName);

    object[] ItemArray { get; set; }

    void SetItemArray(object[] values, int startIndex);

    IDataTable Table { get; }

    IDataRow ToTable();

    object Key { get; }
  }
}
