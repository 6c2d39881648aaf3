// Stand-in for Unity 2/3's Microsoft.Practices.Unity.UnityContainerExtensions: the generic and
// short forms over IUnityContainer that this repo calls.
using System;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// None of these methods checks container for null, so a null container gives
    /// NullReferenceException, where Unity's extension methods throw ArgumentNullException.
    /// </summary>
    public static class UnityContainerExtensions
    {
        public static IUnityContainer RegisterType<T>(this IUnityContainer container, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
        {
            return container.RegisterType(null, typeof(T), null, lifetimeManager, injectionMembers);
        }

        public static IUnityContainer RegisterType<T>(this IUnityContainer container, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
        {
            return container.RegisterType(null, typeof(T), name, lifetimeManager, injectionMembers);
        }

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), null, null, injectionMembers);
        }

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), null, lifetimeManager, injectionMembers);
        }

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, string name, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), name, null, injectionMembers);
        }

        public static IUnityContainer RegisterInstance<TInterface>(this IUnityContainer container, TInterface instance)
        {
            return container.RegisterInstance(typeof(TInterface), null, instance, new ContainerControlledLifetimeManager());
        }

        public static IUnityContainer RegisterInstance<TInterface>(this IUnityContainer container, string name, TInterface instance)
        {
            return container.RegisterInstance(typeof(TInterface), name, instance, new ContainerControlledLifetimeManager());
        }

        public static T Resolve<T>(this IUnityContainer container, params ResolverOverride[] overrides)
        {
            return (T)container.Resolve(typeof(T), null, overrides);
        }

        public static T Resolve<T>(this IUnityContainer container, string name, params ResolverOverride[] overrides)
        {
            return (T)container.Resolve(typeof(T), name, overrides);
        }

        public static object Resolve(this IUnityContainer container, Type t, params ResolverOverride[] overrides)
        {
            return container.Resolve(t, null, overrides);
        }

        public static IUnityContainer AddNewExtension<TExtension>(this IUnityContainer container) where TExtension : UnityContainerExtension
        {
            return container.AddExtension(container.Resolve<TExtension>());
        }

        public static TConfigurator Configure<TConfigurator>(this IUnityContainer container)
        {
            return (TConfigurator)container.Configure(typeof(TConfigurator));
        }
    }
}
