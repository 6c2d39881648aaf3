/*
 * Reads a named manifest resource of an assembly as text. The using block disposes the reader and
 * its stream.
 */
using System.IO;
using System.Reflection;

namespace EVROLIN.Utils
{
    public static class ResourceUtils
    {
        public static string GetEmbeddedResource(Assembly assembly, string resourceName)
        {
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(resourceName)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
