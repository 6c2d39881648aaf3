// Stand-in for Unity 2/3's Microsoft.Practices.Unity.DependencyAttribute: a property the container
// sets after building the object.
using System;

namespace Microsoft.Practices.Unity
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DependencyAttribute : Attribute
    {
    }
}
