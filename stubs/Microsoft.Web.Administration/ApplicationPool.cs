// Stand-in for IIS's Microsoft.Web.Administration.ApplicationPool and its collection, indexed by
// name as ServerManager.ApplicationPools is.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Web.Administration
{
    public class ApplicationPool
    {
        public ApplicationPool(string name, ObjectState state)
        {
            Name = name;
            State = state;
        }

        public string Name { get; }

        /// <summary>
        /// Fixed here; IIS's ApplicationPool.State reports the pool's live state.
        /// </summary>
        public ObjectState State { get; }
    }

    public class ApplicationPoolCollection : List<ApplicationPool>
    {
        public ApplicationPoolCollection(IEnumerable<ApplicationPool> pools) : base(pools)
        {
        }

        public ApplicationPool this[string name] => this.FirstOrDefault(pool => pool.Name == name);
    }
}
