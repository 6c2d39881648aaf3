/*
 * Per-addressee form request message: the base request fields plus a request id and one addressee
 * id; FormRequestSentMessage holds a list of these.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Forms
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.FormRequestAddresseeSentMessageDescription))]
	public class FormRequestAddresseeSentMessage : FormRequestSentMessageBase
	{
		/// <summary>
		/// Id запроса.
		/// </summary>
		public Guid RequestId { get; set; }

		/// <summary>
		/// Id адресата.
		/// </summary>
		public Guid AddresseeId { get; set; }
	}
}
