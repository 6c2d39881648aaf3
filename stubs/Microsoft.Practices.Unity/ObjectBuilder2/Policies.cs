// Stand-in for Unity 2/3's ObjectBuilder2 policies: the policy interfaces this repo uses and the
// policy list, which falls back to its parent container's list.
using System;
using System.Collections.Concurrent;

namespace Microsoft.Practices.ObjectBuilder2
{
    public interface IBuilderPolicy
    {
    }

    public interface ILifetimePolicy : IBuilderPolicy
    {
        object GetValue();
        void SetValue(object newValue);
        void RemoveValue();
    }

    public interface IDependencyResolverPolicy : IBuilderPolicy
    {
        object Resolve(IBuilderContext context);
    }

    /// <summary>Builds the object of a key: a factory delegate or a compiled dynamic plan.</summary>
    internal interface IBuildPlanPolicy : IBuilderPolicy
    {
        void BuildUp(IBuilderContext context);
    }

    /// <summary>A type mapping: the key to build instead.</summary>
    internal class BuildKeyMappingPolicy : IBuilderPolicy
    {
        public BuildKeyMappingPolicy(NamedTypeBuildKey mappedKey)
        {
            MappedKey = mappedKey;
        }

        public NamedTypeBuildKey MappedKey { get; private set; }
    }

    public class PolicyList
    {
        private readonly PolicyList innerPolicyList;
        private readonly ConcurrentDictionary<Tuple<Type, object>, IBuilderPolicy> policies = new ConcurrentDictionary<Tuple<Type, object>, IBuilderPolicy>();

        public PolicyList(PolicyList innerPolicyList = null)
        {
            this.innerPolicyList = innerPolicyList;
        }

        public TPolicyInterface Get<TPolicyInterface>(object buildKey) where TPolicyInterface : IBuilderPolicy
        {
            IBuilderPolicy policy;
            if (policies.TryGetValue(Tuple.Create(typeof(TPolicyInterface), buildKey), out policy) && policy != null)
                return (TPolicyInterface)policy;
            return innerPolicyList == null ? default(TPolicyInterface) : innerPolicyList.Get<TPolicyInterface>(buildKey);
        }

        public void Set<TPolicyInterface>(TPolicyInterface policy, object buildKey) where TPolicyInterface : IBuilderPolicy
        {
            policies[Tuple.Create(typeof(TPolicyInterface), buildKey)] = policy;
        }
    }
}
