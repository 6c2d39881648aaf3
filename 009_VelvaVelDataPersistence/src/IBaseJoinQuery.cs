/*
 * Describes a joined query: its parent query, the key pair and the field prefix.
 */
namespace VelvaVel.Data.Persistence
{
    public interface IBaseJoinQuery : IQuery
    {
        IQuery ParentQuery { get; }
        string FKey { get; }
        string PKey { get; }
        string FieldPrefix { get; }
    }
}
