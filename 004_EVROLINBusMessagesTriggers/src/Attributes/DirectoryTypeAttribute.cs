using System;

namespace EVROLIN.Bus.Messages.Triggers.Attributes
{
	/// <summary>
	/// Атрибут поля для Id справочника в сообщениях триггеров.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
	public sealed class DirectoryTypeAttribute : Attribute
	{
		/// <summary>
		/// Конструктор класса <see cref="DirectoryTypeAttribute"/>.
		/// </summary>
		public DirectoryTypeAttribute()
		{

		}
	}
}
