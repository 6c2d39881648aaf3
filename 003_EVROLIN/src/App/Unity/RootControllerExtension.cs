/*
 * Lets a container subtree share root-scoped instances. RootControllerExtension installs
 * RootControllerConfig and RootControllerStrategy, and RootControllerConfig copies the items
 * dictionary into each child container as it is created.
 */
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.ObjectBuilder;

namespace EVROLIN.App.Unity
{
    public class RootControllerExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            Context.Container.AddNewExtension<RootControllerConfig>();            
            // The TypeMapping stage runs before Unity's lifetime stage, so the strategy can
            // replace the lifetime policy before it is read.
            Context.Strategies.AddNew<RootControllerStrategy>(UnityBuildStage.TypeMapping);
        }
    }

    public class RootControllerConfig : UnityContainerExtension, IRootControllerConfig
    {
        protected override void Initialize()
        {
            Context.ChildContainerCreated += new System.EventHandler<ChildContainerCreatedEventArgs>(Context_ChildContainerCreated);
        }

        private void Context_ChildContainerCreated(object sender, ChildContainerCreatedEventArgs e)
        {
            // The child gets its own config, so grandchildren inherit the policy too.
            e.ChildContainer.AddNewExtension<RootControllerConfig>();            
            var policy = this.Context.Policies.Get<RootControllerItemsPolicy>(new NamedTypeBuildKey<RootControllerItemsPolicy>());
            e.ChildContext.Policies.Set<RootControllerItemsPolicy>(policy, new NamedTypeBuildKey<RootControllerItemsPolicy>());
        }

        public void MarkAsRoot()
        {
            // Children created earlier keep the policy they copied at creation; only children
            // created later share this new dictionary.
            this.Context.Policies.Set(new RootControllerItemsPolicy(), new NamedTypeBuildKey<RootControllerItemsPolicy>());
        }

        public void Dispose()
        {
            var policy = this.Context.Policies.Get<RootControllerItemsPolicy>(new NamedTypeBuildKey<RootControllerItemsPolicy>());
            // The values are disposed but stay in the dictionary.
            foreach (var item in policy.Values)
            {
                var disposableItem = item as System.IDisposable;
                if (disposableItem == null) 
                {
                }
                else disposableItem.Dispose();
            }
        }
    }
}
