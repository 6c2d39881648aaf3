// Stand-in for Unity 2/3's built-in strategies: type mapping, lifetime, build plan (a factory
// or a compiled dynamic plan), and the dynamic plan's constructor and [Dependency] property steps.
using System;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.Practices.Unity;

namespace Microsoft.Practices.ObjectBuilder2
{
    internal class BuildKeyMappingStrategy : BuilderStrategy
    {
        public override void PreBuildUp(IBuilderContext context)
        {
            // Only an exact (type, name) mapping is followed; Unity also maps open generic
            // registrations, which this stub does not.
            var mapping = context.Policies.Get<BuildKeyMappingPolicy>(context.BuildKey);
            if (mapping != null)
                context.BuildKey = mapping.MappedKey;
        }
    }

    internal class LifetimeStrategy : BuilderStrategy
    {
        public override void PreBuildUp(IBuilderContext context)
        {
            var lifetime = context.Policies.Get<ILifetimePolicy>(context.BuildKey);
            var existing = lifetime == null ? null : lifetime.GetValue();
            if (existing != null)
            {
                context.Existing = existing;
                context.BuildComplete = true;
            }
        }

        public override void PostBuildUp(IBuilderContext context)
        {
            var lifetime = context.Policies.Get<ILifetimePolicy>(context.BuildKey);
            if (lifetime != null)
                lifetime.SetValue(context.Existing);
        }
    }

    internal class BuildPlanStrategy : BuilderStrategy
    {
        public override void PreBuildUp(IBuilderContext context)
        {
            var plan = context.Policies.Get<IBuildPlanPolicy>(context.BuildKey);
            if (plan == null)
            {
                plan = ((BuilderContext)context).Container.CreateBuildPlan(context);
                context.PersistentPolicies.Set(plan, context.BuildKey);
            }
            plan.BuildUp(context);
        }
    }

    internal class DynamicMethodBuildPlan : IBuildPlanPolicy
    {
        private readonly Action<IBuilderContext> buildMethod;

        public DynamicMethodBuildPlan(Action<IBuilderContext> buildMethod)
        {
            this.buildMethod = buildMethod;
        }

        public void BuildUp(IBuilderContext context)
        {
            buildMethod(context);
        }
    }

    /// <summary>
    /// Adds "if Existing is null, construct" to the plan, with the public constructor that has the
    /// most parameters, each resolved from the container.
    /// </summary>
    internal class DynamicMethodConstructorStrategy : BuilderStrategy
    {
        public override void PreBuildUp(IBuilderContext context)
        {
            var generationContext = (DynamicBuildPlanGenerationContext)context.Existing;
            var type = context.BuildKey.Type;
            var existing = Expression.Property(generationContext.ContextParameter, "Existing");
            // Unity honors [InjectionConstructor] and throws when several constructors share the
            // largest parameter count; this stub ignores both and takes the first it finds.
            var constructor = type.IsAbstract || type == typeof(string) ? null
                : type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
            Expression create = constructor == null
                ? (Expression)Expression.Throw(Expression.Constant(new InvalidOperationException(string.Format(
                    "No constructor of {0} can be called, and no mapping points it at a type that has one.", type))))
                : Expression.Assign(existing, Expression.Convert(Expression.New(constructor, constructor.GetParameters()
                    .Select(p => Resolve(generationContext, p.ParameterType))), typeof(object)));
            generationContext.AddToBuildPlan(Expression.IfThen(Expression.Equal(existing, Expression.Constant(null)), create));
        }

        /// <summary>
        /// Resolver overrides are not consulted for these dependencies, unlike Unity, where an
        /// override for the type takes precedence over the container.
        /// </summary>
        internal static Expression Resolve(DynamicBuildPlanGenerationContext generationContext, Type type)
        {
            return Expression.Convert(Expression.Call(generationContext.ContextParameter, typeof(IBuilderContext).GetMethod("NewBuildUp"),
                Expression.Constant(new NamedTypeBuildKey(type))), type);
        }
    }

    /// <summary>Adds to the plan the setting of every public property marked [Dependency].</summary>
    internal class DynamicMethodPropertySetterStrategy : BuilderStrategy
    {
        public override void PreBuildUp(IBuilderContext context)
        {
            var generationContext = (DynamicBuildPlanGenerationContext)context.Existing;
            var type = context.BuildKey.Type;
            var existing = Expression.Convert(Expression.Property(generationContext.ContextParameter, "Existing"), type);
            foreach (var property in type.GetProperties().Where(p => p.CanWrite && p.IsDefined(typeof(DependencyAttribute), true)))
            {
                generationContext.AddToBuildPlan(Expression.Assign(Expression.Property(existing, property),
                    DynamicMethodConstructorStrategy.Resolve(generationContext, property.PropertyType)));
            }
        }
    }
}
