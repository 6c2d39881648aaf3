/*
 * Keeps instances in a RootControllerItemsPolicy dictionary keyed by build key, so every container
 * holding the same dictionary shares one instance per key.
 */
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using System.Collections.Generic;

namespace EVROLIN.App.Unity
{
    internal class HierarhyRootControllerLifetimeManager : LifetimeManager
    {
        public RootControllerItemsPolicy RootControllerItems { get; private set; }
        private NamedTypeBuildKey buildKey = null;

        public HierarhyRootControllerLifetimeManager(NamedTypeBuildKey buildKey, RootControllerItemsPolicy rootControllerItems)
        {
            this.buildKey = buildKey;
            this.RootControllerItems = rootControllerItems;
        }

        public override object GetValue()
        {
            // Returning null when absent makes Unity build a new object and store it through
            // SetValue.
            if (RootControllerItems.ContainsKey(this.buildKey))
            {
                return RootControllerItems[this.buildKey];
            }
            else return null;
        }

        public override void RemoveValue()
        {
            if (RootControllerItems.ContainsKey(this.buildKey))
            {
                RootControllerItems.Remove(this.buildKey);
            }
        }

        public override void SetValue(object newValue)
        {
            RootControllerItems[this.buildKey] = newValue;
        }
    }

    /// <summary>
    /// A plain dictionary that is also an IBuilderPolicy, so it can be stored in and read from a
    /// container's policy list.
    /// </summary>
    public class RootControllerItemsPolicy : Dictionary<NamedTypeBuildKey, object>, IBuilderPolicy
    {
    }
}
