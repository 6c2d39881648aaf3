// Stand-in for Unity 2/3's Microsoft.Practices.Unity.UnityContainerExtensions: the generic
// forms over IUnityContainer that this repo calls.
namespace Microsoft.Practices.Unity
{
    public static class UnityContainerExtensions
    {
        public static IUnityContainer RegisterInstance<T>(this IUnityContainer container, T instance)
        {
            return container.RegisterInstance(typeof(T), null, instance);
        }

        public static T Resolve<T>(this IUnityContainer container, string name = null)
        {
            return (T)container.Resolve(typeof(T), name);
        }
    }
}
