/*
 * Abstract base holding the fields that document messages share: id, name, creator, creation date
 * and a list of requisite changes.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Fields;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Documents
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DocumentMessageBaseDescription))]
	public abstract class DocumentMessageBase
	{
		public Guid DocumentId { get; set; }

		public string DocumentName { get; set; }

		public Guid DocumentCreatorId { get; set; }

		public DateTime DocumentCreateDate { get; set; }

		/// <summary>
		/// No constructor sets this list, so it stays null until a sender assigns it.
		/// </summary>
		public List<FieldMessageBase> DocumentRequisitesChanges { get; set; }
	}
}
