using Microsoft.Practices.ObjectBuilder2;

namespace EVROLIN.App.Unity
{
	public class DisposablePerThreadLifetimeManager : ManualControlledLifetimeManager
	{
		/// <summary>
		/// The same as DisposablePerThreadLifetimeItemsProvider.ItemsKey, since both name the same
		/// CallContext slot.
		/// </summary>
		public const string ItemsKey = DisposablePerThreadLifetimeItemsProvider.ItemsKey;

		public DisposablePerThreadLifetimeManager(NamedTypeBuildKey buildKey)
			: base(buildKey, new DisposablePerThreadLifetimeItemsProvider())
		{
		}
	}
}
