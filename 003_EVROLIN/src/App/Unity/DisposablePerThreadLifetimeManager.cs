using Microsoft.Practices.ObjectBuilder2;

namespace EVROLIN.App.Unity
{
	public class DisposablePerThreadLifetimeManager : ManualControlledLifetimeManager
	{
		/// <summary>
		/// Must stay equal to DisposablePerThreadLifetimeItemsProvider.ItemsKey, since both name
		/// the same CallContext slot.
		/// </summary>
		public const string ItemsKey = "DisposablePerThreadLifetimeItems";

		public DisposablePerThreadLifetimeManager(NamedTypeBuildKey buildKey)
			: base(buildKey, new DisposablePerThreadLifetimeItemsProvider())
		{
		}
	}
}
