// Stand-in for Unity 2/3's Microsoft.Practices.Unity.ResolverOverride: passed to Resolve, it may
// supply the resolver for a dependency type during that resolution.
using System;
using Microsoft.Practices.ObjectBuilder2;

namespace Microsoft.Practices.Unity
{
    public abstract class ResolverOverride
    {
        public abstract IDependencyResolverPolicy GetResolver(IBuilderContext context, Type dependencyType);
    }
}
