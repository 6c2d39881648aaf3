/*
 * Gives a task a string Key.
 */
namespace EVROLIN.App.Tasks
{
    public interface IKeyedTask
    {
        string Key { get; }
    }
}
