using System;

namespace EVROLIN.Bus.Messages.Triggers.Attributes
{
	/// <summary>
	/// Атрибут поля для Id типа проекта в сообщениях триггеров.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
	public sealed class ProjectTypeAttribute : Attribute
	{
		/// <summary>
		/// Конструктор класса <see cref="ProjectTypeAttribute"/>.
		/// </summary>
		public ProjectTypeAttribute()
		{

		}
	}
}
