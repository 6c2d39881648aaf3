/*
 * Supplies the dictionaries that ManualControlledLifetimeManager stores instances in: one per HTTP
 * request and one per call context.
 */
using System.Collections.Generic;
using System.Web;
using Microsoft.Practices.ObjectBuilder2;

namespace EVROLIN.App.Unity
{
	public class PerRequestLifetimeManagerItemsProvider : IManualControlledLifetimeItemsProvider
	{
		public const string ItemsKey = "PerRequestLifetimeItems";

		public Dictionary<NamedTypeBuildKey, object> GetItems()
		{
			// Outside a request there is no dictionary, and null is returned.
			if (HttpContext.Current != null)
			{
				var items = HttpContext.Current.Items[ItemsKey]
					as Dictionary<NamedTypeBuildKey, object>;
				if (items == null)
				{
					items = new Dictionary<NamedTypeBuildKey, object>();
					HttpContext.Current.Items.Add(ItemsKey, items);
				}
				return items;
			}
			return null;
		}
	}
		
	public class DisposablePerThreadLifetimeItemsProvider : IManualControlledLifetimeItemsProvider
	{
		public const string ItemsKey = "DisposablePerThreadLifetimeItems";

		public Dictionary<NamedTypeBuildKey, object> GetItems()
		{
			// The dictionary is created on first use, so this provider never returns null. The
			// slot is set with CallContext.SetData, not LogicalSetData.
			var container = System.Runtime.Remoting.Messaging.CallContext.GetData(ItemsKey) as Dictionary<NamedTypeBuildKey, object>;
			if(container == null)
			{
				container = new Dictionary<NamedTypeBuildKey, object>();
				System.Runtime.Remoting.Messaging.CallContext.SetData(ItemsKey, container);
			}
			return container;
		}
	}
}
