/*
 * Data type contract pairing a DbType of T with MaxLength and SQL text.
 */
namespace EVROLIN.App.ServerObjects
{
    public interface IDataType<T>
    {
        int MaxLength { get; set; }
        T DbType { get; set; }

        string ToSql();
        bool IsCharType(T t);
    }
}
