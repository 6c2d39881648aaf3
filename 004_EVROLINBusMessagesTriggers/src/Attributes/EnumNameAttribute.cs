using EVROLIN.Bus.Messages.Triggers.Resources;
using EVROLIN.Localizations;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Attributes
{
	/// <summary>
	/// Атрибут имени значения перечисления, для перечислений в сообщениях триггеров.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
	public sealed class EnumNameAttribute : Attribute
	{
		/// <summary>
		/// Имя значения перечисления.
		/// </summary>
		public string Name { get; }

		/// <summary>
		/// Конструктор класса <see cref="EnumNameAttribute"/>.
		/// </summary>
		public EnumNameAttribute(Type resourceType, string resourceName)
		{
			// The resource text is looked up once, when reflection creates the attribute instance.
			// Reading Name later does not repeat the lookup.
			Name = resourceType.GetValue(resourceName);
		}
	}
}
