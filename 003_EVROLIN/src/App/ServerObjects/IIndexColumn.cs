 
/*
 * Describes one index column by its name, its key position and whether the column sorts in
 * descending order.
 */
namespace EVROLIN.App.ServerObjects
{
    public interface IIndexColumn
    {
        string Name { get; }
        byte KeyOrder { get; }
        bool IsDescendingKey { get; }
    }

    public class IndexColumn : IIndexColumn
    {
        public string Name { get; set; }
        public byte KeyOrder { get; set; }
        public bool IsDescendingKey { get; set; }
    }
}
