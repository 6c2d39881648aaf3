// Stand-in for IIS's Microsoft.Web.Administration.Application: one <application> of a site.
namespace Microsoft.Web.Administration
{
    public class Application
    {
        public Application(string path, string applicationPoolName)
        {
            Path = path;
            ApplicationPoolName = applicationPoolName;
        }

        public string Path { get; }

        public string ApplicationPoolName { get; }
    }
}
