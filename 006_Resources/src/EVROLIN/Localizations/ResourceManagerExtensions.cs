using System;
using System.Resources;

namespace EVROLIN.Localizations
{
	/// <summary>
	/// Реализует методы расширения для <see cref="ResourceManager"/>.
	/// </summary>
	public static class ResourceManagerExtensions
	{
		/// <summary>
		/// Возвращает строку ресурсов для класса и вложенного ключа.
		/// </summary>
		/// <param name="resourceManager">Менеджер ресурсов класса.</param>
		/// <param name="classSubKey">Ключ записи ресурсов.</param>
		/// <typeparam name="T">Тип, содержащий ключи ресурсов-перечислений.</typeparam>
		/// <returns>Строковой ресурс.</returns>
		public static String GetString<T>(this ResourceManager resourceManager, T classSubKey) where T : struct
		{
			// The key is the type name plus the value's ToString, e.g. a Status.Open value looks
			// up "Status.Open"; renaming the type or member breaks the lookup. Current UI culture
			// applies.
			return resourceManager.GetString(typeof(T).Name + "." + classSubKey);
		}
	}
}
