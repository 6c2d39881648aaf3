/*
 * Foreign key description: name, referenced table and key, and a cascade-on-delete flag.
 */
namespace EVROLIN.App.ServerObjects
{
    public interface IForeignKey
    {
        string Name { get; }
        string ReferencedTable { get; }
        string ReferencedKey { get; }
        bool DeleteCascade { get; }
    }
}
