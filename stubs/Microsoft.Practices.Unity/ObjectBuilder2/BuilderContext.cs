// Stand-in for Unity 2/3's ObjectBuilder2 build context: one build operation running the strategy
// chain over a build key, with its resolver overrides and per-build policies.
using System;
using System.Linq;
using Microsoft.Practices.Unity;

namespace Microsoft.Practices.ObjectBuilder2
{
    public interface IBuilderContext
    {
        NamedTypeBuildKey BuildKey { get; set; }

        object Existing { get; set; }

        bool BuildComplete { get; set; }

        /// <summary>Policies of this build; they fall back to the container's persistent ones.</summary>
        PolicyList Policies { get; }

        PolicyList PersistentPolicies { get; }

        IDependencyResolverPolicy GetOverriddenResolver(Type dependencyType);

        object NewBuildUp(NamedTypeBuildKey newBuildKey);
    }

    public static class BuilderContextExtensions
    {
        public static TResult NewBuildUp<TResult>(this IBuilderContext context)
        {
            return (TResult)context.NewBuildUp(new NamedTypeBuildKey(typeof(TResult)));
        }
    }

    internal class BuilderContext : IBuilderContext
    {
        private readonly IBuilderStrategy[] strategies;
        private readonly ResolverOverride[] resolverOverrides;

        public BuilderContext(UnityContainer container, IBuilderStrategy[] strategies, PolicyList persistentPolicies, PolicyList policies,
            NamedTypeBuildKey buildKey, object existing, ResolverOverride[] resolverOverrides)
        {
            Container = container;
            this.strategies = strategies;
            this.resolverOverrides = resolverOverrides;
            PersistentPolicies = persistentPolicies;
            Policies = policies;
            BuildKey = buildKey;
            Existing = existing;
        }

        public UnityContainer Container { get; private set; }

        public NamedTypeBuildKey BuildKey { get; set; }

        public object Existing { get; set; }

        public bool BuildComplete { get; set; }

        public PolicyList Policies { get; private set; }

        public PolicyList PersistentPolicies { get; private set; }

        /// <summary>
        /// Runs PreBuildUp forwards until a strategy completes the build, then PostBuildUp
        /// backwards over the strategies that ran, except the one that completed it.
        /// </summary>
        public object ExecuteBuildUp()
        {
            try
            {
                int i = 0;
                for (; i < strategies.Length && !BuildComplete; ++i)
                    strategies[i].PreBuildUp(this);
                if (BuildComplete) --i;
                for (--i; i >= 0; --i)
                    strategies[i].PostBuildUp(this);
                return Existing;
            }
            catch
            {
                // A failed build stores no singleton, so it lets go of the lock the lifetime took.
                (Policies.Get<ILifetimePolicy>(BuildKey) as ContainerControlledLifetimeManager)?.Release();
                throw;
            }
        }

        public IDependencyResolverPolicy GetOverriddenResolver(Type dependencyType)
        {
            return resolverOverrides.Select(resolverOverride => resolverOverride.GetResolver(this, dependencyType))
                .FirstOrDefault(resolver => resolver != null);
        }

        public object NewBuildUp(NamedTypeBuildKey newBuildKey)
        {
            return new BuilderContext(Container, strategies, PersistentPolicies, Policies, newBuildKey, null, resolverOverrides).ExecuteBuildUp();
        }
    }
}
