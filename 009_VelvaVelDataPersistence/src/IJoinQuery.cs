namespace VelvaVel.Data.Persistence
{
    /// <summary>
    /// A plain join created by IQuery.Join.
    /// </summary>
    public interface IJoinQuery : IBaseJoinQuery
    {
    }
}
