/*
 * Gives an object an Id of type T.
 */
namespace EVROLIN.App.Object
{
    public interface IHasKey<T>
    {
        T Id { get; }
    }
}
