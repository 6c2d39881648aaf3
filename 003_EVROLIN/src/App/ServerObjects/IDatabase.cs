/*
 * Schema contract that lists, gets, adds or removes tables, and creates indexes, foreign keys and
 * primary keys by table name. Type methods such as VarChar return object, the form that
 * ITable.NewColumn and IColumn.CompareDataType accept. InitConnection binds an IServerConnection,
 * which is exposed as ServerConnection.
 */
using System.Collections.Generic;

namespace EVROLIN.App.ServerObjects
{
    public interface IDatabase
    {
        IEnumerable<ITable> GetTables(); 

        ITable GetTable(string tableName);

        ITable NewTable(string tableName);

        object Char(int length);
        object VarChar(int maxLength);
        object NVarChar(int maxLength);
        object DateTime();
        object Bit();
        object Float();
        object Int();
        void CreateIndex(string tableName, string name, string[] columns, bool isUnique, bool isClustered);

        void CreateForeignKey(string tableName, string name, string referencedTable, string referencedKey, bool deleteCascade);

        void CreatePrimaryKey(string tableName, string column);

        void InitConnection(IServerConnection con);

        IServerConnection ServerConnection { get; }

        void RemoveTable(string tableName);
    }
}
