using System;
using System.Collections.Generic;


using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields;

namespace EVROLIN.Bus.Messages.Triggers.Directories
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Базовый класс записи в справочнике.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DirectoryRecordMessageBaseDescription))]
	public abstract class DirectoryRecordMessageBase
	{
		/// <summary>
		/// Runs for every derived record message, so each one starts with a change list.
		/// </summary>
		public DirectoryRecordMessageBase()
		{
			// Starts as an empty list rather than null. The public setter can still replace it
			// with null.
			DirectoryRecordFieldsChanges = new List<FieldMessageBase>();
		}

		/// <summary>
		/// Id записи справочника.
		/// </summary>
		public Guid DirectoryRecordId { get; set; }

		/// <summary>
		/// Id справочника.
		/// </summary>
		[DirectoryType]
		public Guid DirectoryId { get; set; }

		/// <summary>
		/// Изменения в полях записи справочника.
		/// </summary>
		public List<FieldMessageBase> DirectoryRecordFieldsChanges { get; set; }
	}
}
