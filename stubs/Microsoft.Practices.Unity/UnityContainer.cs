// Stand-in for Unity 2/3's Microsoft.Practices.Unity.UnityContainer: registrations kept as policies
// by build key, resolution through the staged strategy chain, child containers that fall back to
// their parent's policies and strategies, and disposal of what the container owns.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity.ObjectBuilder;

namespace Microsoft.Practices.Unity
{
    public class UnityContainer : IUnityContainer
    {
        private readonly UnityContainer parent;
        private readonly List<NamedTypeBuildKey> registeredNames = new List<NamedTypeBuildKey>();
        private readonly List<IDisposable> lifetimeContainer = new List<IDisposable>();
        private readonly List<UnityContainerExtension> extensions = new List<UnityContainerExtension>();

        /// <summary>
        /// Unity's default chain also resolves arrays and calls [InjectionMethod] methods; this
        /// stub has only these five strategies.
        /// </summary>
        public UnityContainer() : this(null)
        {
            Strategies.AddNew<BuildKeyMappingStrategy>(UnityBuildStage.TypeMapping);
            Strategies.AddNew<LifetimeStrategy>(UnityBuildStage.Lifetime);
            Strategies.AddNew<BuildPlanStrategy>(UnityBuildStage.Creation);
            BuildPlanStrategies.AddNew<DynamicMethodConstructorStrategy>(UnityBuildStage.Creation);
            BuildPlanStrategies.AddNew<DynamicMethodPropertySetterStrategy>(UnityBuildStage.Initialization);
        }

        private UnityContainer(UnityContainer parent)
        {
            this.parent = parent;
            Strategies = new StagedStrategyChain<UnityBuildStage>(parent == null ? null : parent.Strategies);
            BuildPlanStrategies = new StagedStrategyChain<UnityBuildStage>(parent == null ? null : parent.BuildPlanStrategies);
            Policies = new PolicyList(parent == null ? null : parent.Policies);
            // The container resolves itself; it is not disposed through its own registration.
            var self = new ContainerControlledLifetimeManager();
            self.SetValue(this);
            Policies.Set<ILifetimePolicy>(self, new NamedTypeBuildKey(typeof(IUnityContainer)));
        }

        internal StagedStrategyChain<UnityBuildStage> Strategies { get; private set; }

        internal StagedStrategyChain<UnityBuildStage> BuildPlanStrategies { get; private set; }

        internal PolicyList Policies { get; private set; }

        internal event EventHandler<ChildContainerCreatedEventArgs> ChildContainerCreated;

        public IUnityContainer Parent
        {
            get { return parent; }
        }

        public IUnityContainer RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
        {
            var key = new NamedTypeBuildKey(to, name);
            RegisterName(new NamedTypeBuildKey(from ?? to, name));
            // Unity throws when a non-generic to is not assignable to from; no such check is made
            // here.
            if (from != null && from != to)
                Policies.Set(new BuildKeyMappingPolicy(key), new NamedTypeBuildKey(from, name));
            if (lifetimeManager != null)
                SetLifetimeManager(key, lifetimeManager);
            foreach (var member in injectionMembers)
                member.AddPolicies(from ?? to, to, name, Policies);
            return this;
        }

        public IUnityContainer RegisterInstance(Type t, string name, object instance, LifetimeManager lifetime)
        {
            RegisterName(new NamedTypeBuildKey(t, name));
            lifetime.SetValue(instance);
            SetLifetimeManager(new NamedTypeBuildKey(t, name), lifetime);
            return this;
        }

        public object Resolve(Type t, string name, params ResolverOverride[] resolverOverrides)
        {
            try
            {
                return new BuilderContext(this, Strategies.MakeStrategyChain(), Policies, new PolicyList(Policies),
                    new NamedTypeBuildKey(t, name), null, resolverOverrides).ExecuteBuildUp();
            }
            catch (Exception e)
            {
                throw new ResolutionFailedException(t, name, e);
            }
        }

        public IEnumerable<object> ResolveAll(Type t, params ResolverOverride[] resolverOverrides)
        {
            return GetRegisteredNames(t).Where(name => name != null).Distinct().Select(name => Resolve(t, name, resolverOverrides)).ToList();
        }

        public IUnityContainer AddExtension(UnityContainerExtension extension)
        {
            extensions.Add(extension);
            extension.InitializeExtension(new ExtensionContext(this));
            return this;
        }

        public object Configure(Type configurationInterface)
        {
            return extensions.FirstOrDefault(configurationInterface.IsInstanceOfType);
        }

        public IUnityContainer CreateChildContainer()
        {
            var child = new UnityContainer(this);
            lock (lifetimeContainer)
                lifetimeContainer.Add(child);
            var handler = ChildContainerCreated;
            if (handler != null)
                handler(this, new ChildContainerCreatedEventArgs(new ExtensionContext(child)));
            return child;
        }

        /// <summary>
        /// Disposes, last first, the child containers and the disposable lifetime managers (and so
        /// the singletons and instances) registered here.
        /// </summary>
        public void Dispose()
        {
            // Unlike Unity, which also disposes the added extensions that implement IDisposable,
            // this stub leaves extensions alone.
            IDisposable[] owned;
            lock (lifetimeContainer)
            {
                owned = lifetimeContainer.ToArray();
                lifetimeContainer.Clear();
            }
            foreach (var disposable in owned.Reverse())
                disposable.Dispose();
            if (parent != null)
                lock (parent.lifetimeContainer)
                    parent.lifetimeContainer.Remove(this);
        }

        internal IBuildPlanPolicy CreateBuildPlan(IBuilderContext context)
        {
            var generationContext = new DynamicBuildPlanGenerationContext();
            new BuilderContext(this, BuildPlanStrategies.MakeStrategyChain(), context.PersistentPolicies, context.Policies,
                context.BuildKey, generationContext, new ResolverOverride[0]).ExecuteBuildUp();
            return new DynamicMethodBuildPlan(generationContext.GetBuildMethod());
        }

        private void SetLifetimeManager(NamedTypeBuildKey key, LifetimeManager lifetimeManager)
        {
            Policies.Set<ILifetimePolicy>(lifetimeManager, key);
            var disposable = lifetimeManager as IDisposable;
            if (disposable != null)
                lock (lifetimeContainer)
                    lifetimeContainer.Add(disposable);
        }

        private void RegisterName(NamedTypeBuildKey key)
        {
            lock (registeredNames)
                registeredNames.Add(key);
        }

        private IEnumerable<string> GetRegisteredNames(Type t)
        {
            List<string> names;
            lock (registeredNames)
                names = registeredNames.Where(key => key.Type == t).Select(key => key.Name).ToList();
            return parent == null ? names : parent.GetRegisteredNames(t).Concat(names);
        }
    }
}
