/*
 * Index description: name, column names, and unique and clustered flags.
 */
namespace EVROLIN.App.ServerObjects
{
    public interface IIndex
    {
        string Name { get; }
        string[] Columns { get; }
        bool IsUnique { get; }
        bool IsClustered { get; }
    }
}
