// Stand-in for Unity 2/3's InjectionMember and InjectionFactory: a registration whose object is
// made by a delegate given the resolving container.
using System;
using Microsoft.Practices.ObjectBuilder2;

namespace Microsoft.Practices.Unity
{
    public abstract class InjectionMember
    {
        public abstract void AddPolicies(Type serviceType, Type implementationType, string name, PolicyList policies);
    }

    public class InjectionFactory : InjectionMember, IBuildPlanPolicy
    {
        private readonly Func<IUnityContainer, object> factoryFunc;

        /// <summary>
        /// Unity also has a constructor whose delegate gets the requested type and name; this stub
        /// has only this one.
        /// </summary>
        public InjectionFactory(Func<IUnityContainer, object> factoryFunc)
        {
            this.factoryFunc = factoryFunc;
        }

        public override void AddPolicies(Type serviceType, Type implementationType, string name, PolicyList policies)
        {
            policies.Set<IBuildPlanPolicy>(this, new NamedTypeBuildKey(implementationType, name));
        }

        void IBuildPlanPolicy.BuildUp(IBuilderContext context)
        {
            if (context.Existing == null)
                context.Existing = factoryFunc(context.NewBuildUp<IUnityContainer>());
        }
    }
}
