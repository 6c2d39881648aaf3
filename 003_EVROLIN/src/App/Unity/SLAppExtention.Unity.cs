/*
 * Lets a Unity Resolve call produce its object from a caller-supplied delegate instead of through
 * normal construction. A FactoryMethod subclass calls InvokeResolve, which resolves TInterface
 * with an InjectionFactoryMethodResolverOverride attached. FactoryMethodExtension adds
 * FactoryMethodStrategy, whose build-plan step asks the build context for an overridden resolver
 * of the built type. When that resolver is a factory-method policy, the step runs the delegate and
 * stores the result as the built object. The second namespace adds a module base holding three
 * named containers, and an attribute with no members.
 */
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.ObjectBuilder;
using Microsoft.Practices.Web.Modularity;
using System;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace EVROLIN.App.Unity
{
  #region BEGIN FACTORY METHOD

  /// <summary>
  /// Container is filled by Unity property injection, so instances must come from a container for
  /// InvokeResolve to work.
  /// </summary>
  public abstract class FactoryMethod<TInterface, TObject> where TObject : TInterface
  {
    [Dependency]
    public IUnityContainer Container { get; set; }

    protected TInterface InvokeResolve(Func<IUnityContainer, TObject> createMethod)
    {
      return Container.Resolve<TInterface>(new InjectionFactoryMethodResolverOverride<TInterface, TObject>(createMethod));
    }

    protected TInterface InvokeResolve(string name, Func<IUnityContainer, TObject> createMethod)
    {
      return Container.Resolve<TInterface>(name, new InjectionFactoryMethodResolverOverride<TInterface, TObject>(createMethod));
    }
  }

  public abstract class FactoryMethod<TInterface> : FactoryMethod<TInterface, TInterface>
  {
  }

  public class InjectionFactoryMethodResolverOverride<TInterface, TObject> : ResolverOverride where TObject : TInterface
  {
    private Func<IUnityContainer, TObject> createMethod;

    public InjectionFactoryMethodResolverOverride(Func<IUnityContainer, TObject> createMethod)
    {
      this.createMethod = createMethod;
    }

    public override IDependencyResolverPolicy GetResolver(IBuilderContext context, Type dependencyType)
    {
      // Returning null for every other type leaves those dependencies to Unity's own resolvers;
      // for FactoryMethod<TInterface> the matched type is TInterface itself.
      if (dependencyType != typeof(TObject))
        return null;

      // The container handed to the delegate is resolved from the build context here, when the
      // override is consulted.
      var container = context.NewBuildUp<IUnityContainer>();
      return new InjectionFactoryMethodDependencyResolverPolicy<TInterface, TObject>(container, createMethod);
    }
  }

  public class InjectionFactoryMethodDependencyResolverPolicy<TInterface, TObject> : IInjectionFactoryMethodDependencyResolverPolicy where TObject : TInterface
  {
    #region DuckyStrategy

    private IUnityContainer container;
    private Func<IUnityContainer, TObject> createMethod;

    public InjectionFactoryMethodDependencyResolverPolicy(IUnityContainer container, Func<IUnityContainer, TObject> createMethod)
    {
      this.container = container;
      this.createMethod = createMethod;
    }
    #endregion
    
    public Type InterfaceType
    {
      get { return typeof(TInterface); }
    }

    public object Resolve(IBuilderContext context)
    {
      // The build context is ignored; the object comes only from the delegate applied to the
      // captured container.
      return createMethod(container);
    }
  }

  internal class FactoryMethodExtension : UnityContainerExtension
  {
    protected override void Initialize()
    {
      // Registering at the TypeMapping stage of the build-plan strategies makes the factory check
      // part of each generated build plan.
      Context.BuildPlanStrategies.AddNew<FactoryMethodStrategy>(UnityBuildStage.TypeMapping);
    }
  }

  internal class FactoryMethodStrategy : IBuilderStrategy
  {
    #region IBuilderStrategy Members

    public void PostBuildUp(IBuilderContext context)
    {
    }

    public void PostTearDown(IBuilderContext context)
    {
    }

    public void PreBuildUp(IBuilderContext context)
    {
      #region DuckyStrategy

      // While a build plan is being generated, Existing holds the generation context, which
      // supplies the plan's context parameter.
      var generationContext = (DynamicBuildPlanGenerationContext)context.Existing;

      var policyRef = Expression.Parameter(typeof(IInjectionFactoryMethodDependencyResolverPolicy));
      var resultRef = Expression.Parameter(context.BuildKey.Type);

      // The generated code calls GetOverriddenResolver for the built type and keeps the result
      // only if it is a factory-method policy. It then converts that policy's Resolve result to
      // the built type and writes it to Existing. With no such override the block does nothing.
      var block = Expression.Block(
        new[] { policyRef, resultRef },
        Expression.Assign(
          policyRef,
          Expression.TypeAs(
            Expression.Call(
              generationContext.ContextParameter,
              typeof(IBuilderContext).GetMethod("GetOverriddenResolver"),
              Expression.Constant(context.BuildKey.Type)
            ),
            typeof(IInjectionFactoryMethodDependencyResolverPolicy)
          )
        ),
        Expression.IfThen(
          Expression.NotEqual(policyRef, Expression.Constant(null)),
          Expression.Block(
            Expression.Assign(
              resultRef,
              Expression.Convert(
                Expression.Call(
                  policyRef,
                  typeof(IDependencyResolverPolicy).GetMethod("Resolve"),
                  generationContext.ContextParameter
                ),
                context.BuildKey.Type
              )
            ),
            Expression.Assign(
              Expression.Property(
                generationContext.ContextParameter,
                "Existing"
              ),
              Expression.Convert(resultRef, typeof(object))
            )
          )
        )
      );

      generationContext.AddToBuildPlan(block);

      #endregion
    }

    public void PreTearDown(IBuilderContext context)
    {
    }

    #endregion
  }
  #endregion
}

namespace EVROLIN.App.Unity
{
  public class ApplicationModule : IInitializable, IServicesSupplier
	{
    protected IUnityContainer CommonContainer
    {
      get;
      private set;
    }

    protected IUnityContainer SoleThreadContainer
    {
      get;
      private set;
    }

    protected IUnityContainer HierarchicalLifetimeContainer
    {
      get;
      private set;
    }

    protected IUnityContainer BusContainer
    {
      get;
      private set;
    }

    public ApplicationModule(IUnityContainer container)
    {
      // The three named containers are resolved from the given container once, here, and exposed
      // only to subclasses.
      CommonContainer = container;
      SoleThreadContainer = container.Resolve<IUnityContainer>("SoleThread");
      HierarchicalLifetimeContainer = container.Resolve<IUnityContainer>("HierarchicalLifetime");
      BusContainer = container.Resolve<IUnityContainer>("Bus");
    }

    public virtual void Initialize()
    {
    }

    #region IServicesSupplier Members

    /// <summary>
    /// Offers the services.
    /// </summary>
    public virtual void ProfferServices()
    {
    }

    #endregion
  }

  public class BelsariaAssemblyAttribute : Attribute
  {
    public BelsariaAssemblyAttribute()
    {
    }
  }
}
