using EVROLIN.Bus.Messages.Triggers.Resources;
using EVROLIN.Localizations;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Attributes
{
	/// <summary>
	/// Атрибут Enum, для перечислений в сообщениях триггеров которых нужно дополнительное описание.
	/// </summary>
	[AttributeUsage(AttributeTargets.Enum, Inherited = false, AllowMultiple = false)]
	public sealed class EnumTypeAttribute : Attribute
	{
		/// <summary>
		/// Описание перечисления.
		/// </summary>
		public string Description { get; }

		/// <summary>
		/// Конструктор класса <see cref="EnumTypeAttribute"/>.
		/// </summary>
		public EnumTypeAttribute(Type resourceType, string resourceName)
		{
			// The resource text is looked up once, when reflection creates the attribute instance.
			// Reading Description later does not repeat the lookup.
			Description = resourceType.GetValue(resourceName);
		}
	}
}
