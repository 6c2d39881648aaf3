namespace EVROLIN.Bus.Messages.Triggers.Fields
{
	/// <summary>
	/// Значение поля изменено.
	/// </summary>
	public interface IFieldChanged<T>
	{
		/// <summary>
		/// Старое значение поля.
		/// </summary>
		T OldValue { get; set; }

		/// <summary>
		/// Новое значение поля
		/// </summary>
		T NewValue { get; set; }
	}
}
