/*
 * Extends a join with a second key pair.
 */
namespace VelvaVel.Data.Persistence
{
    public interface IInnerJoinQuery : IBaseJoinQuery
    {
        string FKey2 { get; }
        string PKey2 { get; }
    }
}
