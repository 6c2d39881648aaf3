/*
 * Form request message that nests per-addressee messages, each repeating the base request fields
 * alongside its own request and addressee ids; the list is null unless set.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System.Collections.Generic;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Forms
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.FormRequestSentMessageDescription))]
	public class FormRequestSentMessage : FormRequestSentMessageBase
	{
		/// <summary>
		/// Адресаты, созданные по запросу(FormRequestAddressee).
		/// </summary>
		public List<FormRequestAddresseeSentMessage> Addressees { get; set; }
	}
}
