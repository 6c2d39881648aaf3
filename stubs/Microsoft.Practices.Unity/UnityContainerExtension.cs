// Stand-in for Unity 2/3's container extension API: UnityContainerExtension, its ExtensionContext
// (the container's strategies, build plan strategies and policies) and the child-container event.
using System;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity.ObjectBuilder;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Unity's extension also exposes Container and a virtual Remove; this stub has neither.
    /// </summary>
    public abstract class UnityContainerExtension
    {
        protected ExtensionContext Context { get; private set; }

        public void InitializeExtension(ExtensionContext context)
        {
            Context = context;
            Initialize();
        }

        protected abstract void Initialize();
    }

    public class ExtensionContext
    {
        private readonly UnityContainer container;

        internal ExtensionContext(UnityContainer container)
        {
            this.container = container;
        }

        public IUnityContainer Container
        {
            get { return container; }
        }

        public StagedStrategyChain<UnityBuildStage> Strategies
        {
            get { return container.Strategies; }
        }

        public StagedStrategyChain<UnityBuildStage> BuildPlanStrategies
        {
            get { return container.BuildPlanStrategies; }
        }

        public PolicyList Policies
        {
            get { return container.Policies; }
        }

        public event EventHandler<ChildContainerCreatedEventArgs> ChildContainerCreated
        {
            add { container.ChildContainerCreated += value; }
            remove { container.ChildContainerCreated -= value; }
        }
    }

    public class ChildContainerCreatedEventArgs : EventArgs
    {
        public ChildContainerCreatedEventArgs(ExtensionContext childContext)
        {
            ChildContext = childContext;
        }

        public IUnityContainer ChildContainer
        {
            get { return ChildContext.Container; }
        }

        public ExtensionContext ChildContext { get; private set; }
    }
}

namespace Microsoft.Practices.Unity.ObjectBuilder
{
    /// <summary>
    /// Unity also has Setup, PreCreation and PostInitialization stages; this stub has only these
    /// four.
    /// </summary>
    public enum UnityBuildStage
    {
        TypeMapping,
        Lifetime,
        Creation,
        Initialization
    }
}
