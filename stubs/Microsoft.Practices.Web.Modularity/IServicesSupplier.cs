// Stand-in for Microsoft.Practices.Web.Modularity.IServicesSupplier: a module that registers its
// services before any module is initialised.
namespace Microsoft.Practices.Web.Modularity
{
    public interface IServicesSupplier
    {
        void ProfferServices();
    }
}
