namespace EVROLIN.Bus.Messages.Triggers.Fields
{
	/// <summary>
	/// Значение поля создано.
	/// </summary>
	public interface IFieldCreated<T>
	{
		/// <summary>
		/// Значение поля.
		/// </summary>
		T NewValue { get; set; }
	}
}
