/*
 * Keeps one instance per build key for the current HTTP request, stored in HttpContext.Items.
 */
using Microsoft.Practices.ObjectBuilder2;

namespace EVROLIN.App.Unity
{

	public class PerRequestLifetimeManager : ManualControlledLifetimeManager
	{
		public PerRequestLifetimeManager(NamedTypeBuildKey buildKey)
			: base(buildKey, new PerRequestLifetimeManagerItemsProvider())
		{
		}
	}
}
