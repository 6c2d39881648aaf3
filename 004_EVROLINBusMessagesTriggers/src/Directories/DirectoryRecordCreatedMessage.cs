
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Directories
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание записи справочника.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DirectoryRecordCreatedMessageDescription))]
	public class DirectoryRecordCreatedMessage : DirectoryRecordMessageBase
	{
	}
}
