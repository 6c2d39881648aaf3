/*
 * Lists the display formats a field value can take, as int values 1 through 7. Each member's label
 * and the enum's description come from SL_Triggers resource entries, resolved when the attributes
 * are constructed.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Формат данных поля.
	/// </summary>
	[EnumType(typeof(Resources), nameof(Resources.FieldDataFormatDescription))]
	public enum FieldDataFormat
	{
		/// <summary>
		/// No member equals 0, so an unset FieldDataFormat falls outside the listed formats.
		/// </summary>
		[EnumName(typeof(Resources), nameof(Resources.NumberFieldDataFormatName))]
		Number = 1,

		[EnumName(typeof(Resources), nameof(Resources.CurrencyFieldDataFormatName))]
		Currency = 2,

		[EnumName(typeof(Resources), nameof(Resources.PercentFieldDataFormatName))]
		Percent = 3,

		[EnumName(typeof(Resources), nameof(Resources.TextFieldDataFormatName))]
		Text = 4,

		[EnumName(typeof(Resources), nameof(Resources.URLFieldDataFormatName))]
		URL = 5,

		[EnumName(typeof(Resources), nameof(Resources.EmailFieldDataFormatName))]
		Email = 6,

		[EnumName(typeof(Resources), nameof(Resources.NetworkFolderFieldDataFormatName))]
		NetworkFolder = 7,
	}
}
