// Stand-in for Unity 2/3's Microsoft.Practices.Unity.ResolutionFailedException: any failure while
// resolving, with the requested type and name.
using System;

namespace Microsoft.Practices.Unity
{
    public class ResolutionFailedException : Exception
    {
        public ResolutionFailedException(Type typeRequested, string nameRequested, Exception innerException)
            : base(string.Format("Could not resolve {0} named {1}: {2}: {3}",
                typeRequested, nameRequested ?? "(default)", innerException.GetType().Name, innerException.Message), innerException)
        {
        }
    }
}
