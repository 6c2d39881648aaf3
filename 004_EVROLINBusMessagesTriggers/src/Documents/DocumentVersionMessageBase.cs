/*
 * Fields describing one document version: its id, owning document, author, number, date, file
 * name, file type and reference.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Documents
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DocumentVersionBaseMessageDescription))]
	public class DocumentVersionMessageBase
	{
		public Guid DocumentVersionId { get; set; }

		/// <summary>
		/// The only link to the document, since this class does not derive from the document base
		/// and so carries no document name or creator.
		/// </summary>
		public Guid DocumentVersionDocumentId { get; set; }

		public Guid DocumentVersionAuthorId { get; set; }

		public int DocumentVersionNumber { get; set; }

		public DateTime DocumentVersionDate { get; set; }

		public string DocumentVersionFileName { get; set; }

		public string DocumentVersionFileType { get; set; }

		public string DocumentVersionReference { get; set; }
	}
}
