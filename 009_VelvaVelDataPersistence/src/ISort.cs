/*
 * Ties a sort field and its direction to the query that owns the field.
 */
namespace VelvaVel.Data.Persistence
{
    public interface ISort
    {
        IQuery Query { get; }

        string Field { get; }

        bool Ascending { get; }
    }
}
