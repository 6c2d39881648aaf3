/*
 * Factory contract whose GetInstance returns a ServiceContext.
 */
namespace EVROLIN.App.Context
{
    public interface IServiceContextFactory
    {
        ServiceContext GetInstance();
    }
}
