using System;

namespace EVROLIN.App.Unity
{
	/// <summary>
	/// Класс-помощник - освобождает объекты, созданные в рамках текущего потока
	/// </summary>
	public class SoleThreadScope : IDisposable
	{
		/// <summary>
		/// Disposes the values in the current call context and removes them from the dictionary.
		/// </summary>
		public void Dispose()
		{
			ManualControlledLifetimeItemsDisposer.DisposeValues(new DisposablePerThreadLifetimeItemsProvider());
		}
	}
}
