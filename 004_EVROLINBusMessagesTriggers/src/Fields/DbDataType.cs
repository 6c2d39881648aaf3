/*
 * Enumerates database data types as byte-sized values 1 through 6. Each member gets a label
 * through EnumName, and the enum gets a description through EnumType, with the texts read from
 * SL_Triggers resource entries.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Тип данных в базе данных.
	/// </summary>
	[EnumType(typeof(Resources), nameof(Resources.DbDataTypeDescription))]
	public enum DbDataType : byte
	{
		/// <summary>
		/// Numbering starts at 1, so a default-initialized DbDataType holds 0, which matches no
		/// named member.
		/// </summary>
		[EnumName(typeof(Resources), nameof(Resources.StringDbDataTypeName))]
		String = 1,

		[EnumName(typeof(Resources), nameof(Resources.GuidDbDataTypeName))]
		Guid = 2,

		[EnumName(typeof(Resources), nameof(Resources.DecimalDbDataTypeName))]
		Decimal = 3,

		[EnumName(typeof(Resources), nameof(Resources.FloatDbDataTypeName))]
		Float = 4,

		[EnumName(typeof(Resources), nameof(Resources.BoolDbDataTypeName))]
		Bool = 5,

		[EnumName(typeof(Resources), nameof(Resources.DateTimeDbDataTypeName))]
		DateTime = 6,
	}
}
