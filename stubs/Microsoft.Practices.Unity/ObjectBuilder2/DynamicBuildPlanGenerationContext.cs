// Stand-in for Unity 2/3's ObjectBuilder2.DynamicBuildPlanGenerationContext: the build plan
// strategies add expressions over ContextParameter; compiled in order they are the type's plan.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Microsoft.Practices.ObjectBuilder2
{
    public class DynamicBuildPlanGenerationContext
    {
        private readonly List<Expression> buildPlanCode = new List<Expression>();

        public DynamicBuildPlanGenerationContext()
        {
            ContextParameter = Expression.Parameter(typeof(IBuilderContext), "context");
        }

        public ParameterExpression ContextParameter { get; private set; }

        public void AddToBuildPlan(Expression expression)
        {
            buildPlanCode.Add(expression);
        }

        internal Action<IBuilderContext> GetBuildMethod()
        {
            var body = Expression.Block(buildPlanCode.Concat(new[] { Expression.Empty() }));
            return Expression.Lambda<Action<IBuilderContext>>(body, ContextParameter).Compile();
        }
    }
}
