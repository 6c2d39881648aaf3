/*
 * Describes a column by its name and its CLR type.
 */
namespace VelvaVel.Data.Persistence
{
  public interface IDataColumn
  {
    string ColumnName { get;}
    
    System.Type DataType { get; }
  }
}
