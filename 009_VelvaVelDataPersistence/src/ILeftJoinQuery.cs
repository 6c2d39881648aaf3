namespace VelvaVel.Data.Persistence
{
    /// <summary>
    /// A left outer join created by IQuery.LeftJoin.
    /// </summary>
    public interface ILeftJoinQuery : IBaseJoinQuery
    {
    }
}
