// Stand-in for IIS's Microsoft.Web.Administration.Site: one <site> of applicationHost.config.
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public class Site
    {
        public Site(string name, ObjectState state, IList<Binding> bindings, IList<Application> applications)
        {
            Name = name;
            State = state;
            Bindings = bindings;
            Applications = applications;
        }

        public string Name { get; }

        /// <summary>
        /// Fixed here; IIS's Site.State reports the site's live state.
        /// </summary>
        public ObjectState State { get; }

        public IList<Binding> Bindings { get; }

        public IList<Application> Applications { get; }
    }
}
