// Stand-in for Unity 2/3's Microsoft.Practices.Unity.ResolutionFailedException: any failure while
// resolving, with the requested type and name.
using System;

namespace Microsoft.Practices.Unity
{
    public class ResolutionFailedException : Exception
    {
        public ResolutionFailedException(Type typeRequested, string nameRequested, Exception innerException)
            : base(string.Format("Resolution of the dependency failed, type = \"{0}\", name = \"{1}\".\nException is: {2} - {3}",
                typeRequested, nameRequested ?? "(none)", innerException.GetType().Name, innerException.Message), innerException)
        {
        }
    }
}
