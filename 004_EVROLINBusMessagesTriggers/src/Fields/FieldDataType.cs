/*
 * Lists the kinds of field a trigger message can describe, as int values 1 through 11. Member
 * names and the enum description come from SL_Triggers resources through EnumName and EnumType.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Тип данных поля.
	/// </summary>
	[EnumType(typeof(Resources), nameof(Resources.FieldDataTypeDescription))]
	public enum FieldDataType
	{
		/// <summary>
		/// Values start at 1, so the default value 0 has no member and no EnumName label.
		/// </summary>
		[EnumName(typeof(Resources), nameof(Resources.StringFieldDataTypeName))]
		String = 1,

		[EnumName(typeof(Resources), nameof(Resources.NumericFieldDataTypeName))]
		Numeric = 2,

		[EnumName(typeof(Resources), nameof(Resources.DirectoryFieldDataTypeName))]
		Directory = 3,

		[EnumName(typeof(Resources), nameof(Resources.DateFieldDataTypeName))]
		Date = 4,

		[EnumName(typeof(Resources), nameof(Resources.BooleanFieldDataTypeName))]
		Boolean = 5,

		[EnumName(typeof(Resources), nameof(Resources.AddressFieldDataTypeName))]
		Address = 6,

		[EnumName(typeof(Resources), nameof(Resources.DocumentFieldDataTypeName))]
		Document = 7,

		[EnumName(typeof(Resources), nameof(Resources.HtmlFieldDataTypeName))]
		Html = 8,

		[EnumName(typeof(Resources), nameof(Resources.FormulaFieldDataTypeName))]
		Formula = 9,

		[EnumName(typeof(Resources), nameof(Resources.CounterFieldDataTypeName))]
		Counter = 10,

		/// <summary>
		/// Process is the highest value, 11. A new member takes the next number and needs its own
		/// resource key, which nameof checks at compile time.
		/// </summary>
		[EnumName(typeof(Resources), nameof(Resources.ProcessFieldDataTypeName))]
		Process = 11,
	}
}
