/*
 * Before each build, replaces a RootControllerLifetimeManager registration with a manager that
 * keeps the instance where the current container chain holds root-scoped items.
 */
using Microsoft.Practices.ObjectBuilder2;

namespace EVROLIN.App.Unity
{
    public class RootControllerStrategy : BuilderStrategy
    {
        public override void PreBuildUp(IBuilderContext context)
        {
            var lifetimeManager = context.Policies.Get<ILifetimePolicy>(context.BuildKey) as RootControllerLifetimeManager;
            if (lifetimeManager != null)
            {
                var rootItemsPolicy = context.Policies.Get<RootControllerItemsPolicy>(new NamedTypeBuildKey<RootControllerItemsPolicy>());
                if (rootItemsPolicy != null)
                {
                    // A root items dictionary is visible, so the instance is shared through it.
                    context.Policies.Set<ILifetimePolicy>(new HierarhyRootControllerLifetimeManager(context.BuildKey, rootItemsPolicy), context.BuildKey);                    
                }
                else
                {
                    // No root dictionary is visible, so the instance lives for the HTTP request
                    // instead.
                    context.Policies.Set<ILifetimePolicy>(new PerRequestLifetimeManager(context.BuildKey), context.BuildKey);                
                }
            }
            else
            {
                // Managers this strategy has already put in place are handled here.
                var hierarhyLifetimeManager = context.Policies.Get<ILifetimePolicy>(context.BuildKey) as HierarhyRootControllerLifetimeManager;
                if (hierarhyLifetimeManager != null)
                {
                    var rootItemsPolicy = context.Policies.Get<RootControllerItemsPolicy>(new NamedTypeBuildKey<RootControllerItemsPolicy>());
                    // A manager bound to another container's dictionary is rebound to the
                    // dictionary visible from this build, so the instance is kept per root.
                    if (rootItemsPolicy != null && hierarhyLifetimeManager.RootControllerItems != rootItemsPolicy)
                    {
                        //Переопределить глубоко вложенный контроллер (при условии повторной регистрации)
                        context.Policies.Set<ILifetimePolicy>(new HierarhyRootControllerLifetimeManager(context.BuildKey, rootItemsPolicy), context.BuildKey);
                    }
                }
            }

            base.PreBuildUp(context);
        }
    }
}
