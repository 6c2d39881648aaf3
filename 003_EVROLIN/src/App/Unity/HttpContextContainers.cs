using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Web;

namespace EVROLIN.App.Unity
{
	/// <summary>
	/// Вспомогательный класс предназначен для регистрации контейнеров созданных через CreateChildContainer() и последующего их освобождения
	/// Использовать класс совместно с PerRequestLifetimeManager
	/// Не забыть вызывать DisposeContextContainers в завершении запроса.
	/// </summary>
	public class HttpContextContainers
	{
		/// <summary>
		/// Outside an HTTP request the container is not recorded and so is not disposed here.
		/// </summary>
		public static void RegisterContainer(IUnityContainer container)
		{
			if (HttpContext.Current != null)
			{
				var containers = HttpContext.Current.Items["Containers"] as List<IUnityContainer>;
				if (containers == null)
				{
					containers = new List<IUnityContainer>();
					HttpContext.Current.Items.Add("Containers", containers);
				}
				containers.Add(container);
			}
		}

		/// <summary>
		/// Requires HttpContext.Current; a call outside a request throws NullReferenceException.
		/// </summary>
		public static void DisposeContextContainers()
		{
			var containers = HttpContext.Current.Items["Containers"] as List<IUnityContainer>;
			if (containers != null)
			{
				// Containers are disposed in registration order, and the list is not cleared, so a
				// second call disposes them again.
				foreach (var container in containers)
				{
					container.Dispose();
				}
			}
		}
	}
}
