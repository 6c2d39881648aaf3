
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Directories
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Редактирование записи справочника.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DirectoryRecordUpdatedMessageDescription))]
	public class DirectoryRecordUpdatedMessage : DirectoryRecordMessageBase
	{

	}
}
