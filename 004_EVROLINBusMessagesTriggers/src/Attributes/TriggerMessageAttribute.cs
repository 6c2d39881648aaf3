using EVROLIN.Bus.Messages.Triggers.Resources;
using EVROLIN.Localizations;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Attributes
{
	/// <summary>
	/// Атрибут сообщения триггера, для сообщений с описанием.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	public sealed class TriggerMessageAttribute : Attribute
	{
		/// <summary>
		/// Описание.
		/// </summary>
		public string Description { get; }

		/// <summary>
		/// Конструктор класса <see cref="TriggerMessageAttribute"/>.
		/// </summary>
		public TriggerMessageAttribute(Type resourceType, string resourceName)
		{
			// The resource text is looked up once, when reflection creates the attribute instance.
			// Reading Description later does not repeat the lookup.
			Description = resourceType.GetValue(resourceName);
		}
	}
}
