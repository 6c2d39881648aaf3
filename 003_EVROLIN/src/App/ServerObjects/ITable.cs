/*
 * Table contract: get, add or remove columns, including computed and identity columns (seed and
 * increment default to 1), add a primary key index, create or drop the table, and list its
 * columns, foreign keys and indexes.
 */
namespace EVROLIN.App.ServerObjects
{
    public interface ITable
    {
        string Name { get; }

        IColumn GetColumn(string columnName);

        IColumn NewColumn(string columnName, object dataType, bool nullable = true, string defaultValue = null);

        IColumn NewComputedColumn(string columnName, object dataType, string computedText);

        IColumn NewIdentityColumn(string columnName, long seed = 1, long increment = 1);

        void AddPrimaryKeyIndex(string columnName);

        void Create();

        void Drop();

        IColumn[] ListColumns();

        IForeignKey[] ForeignKeys();

        IIndex[] Indexes();

        IServerConnection ServerConnection { get; }

        void RemoveColumn(IColumn computedColumn);

        void DiscoverSchema();
    }
}
