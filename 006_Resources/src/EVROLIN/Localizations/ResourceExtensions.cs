using System;
using System.Reflection;

namespace EVROLIN.Localizations
{
	/// <summary>
	/// Реализует методы расширения для строк ресурсов.
	/// </summary>
	public static class ResourceExtensions
	{
		/// <summary>
		/// Возвращает значение строки ресурсов с указанным именем.
		/// </summary>
		/// <param name="resourceType">Тип ресурса.</param>
		/// <param name="resourceName">Имя строки ресурсов.</param>
		/// <returns>Значение строки.</returns>
		public static String GetValue(this Type resourceType, String resourceName)
		{
			if (resourceType != null && resourceName != null)
			{
				// NonPublic is included so internal resource properties are found too; the static
				// ResourceManager and Culture properties also match by name, so the cast below
				// fails for them.
				var prop = resourceType.GetProperty(resourceName, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);
				if (prop == null)
				{
					// A missing property name yields an empty string rather than an error.
					return String.Empty;
				}
				return (String)prop.GetValue(null, null);

			}
			return String.Empty;
		}
	}
}
