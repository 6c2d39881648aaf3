/*
 * Object that gives its own create and drop SQL, plus a NeedCreateColumn flag.
 */
namespace EVROLIN.App.ServerObjects
{
    public interface IStandaloneObject
    {
        bool NeedCreateColumn {get;}
        string CreateSql();
        string DropSql();
    }
}
