/*
 * Carries a person id, group id and group name for the person-removed-from-group trigger, which is
 * described by an SL_Triggers resource entry.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Persons
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	[TriggerMessage(typeof(Resources), nameof(Resources.PersonRemovedFromGroupMessageDescription))]
	public class PersonRemovedFromGroupMessage
	{
		public Guid PersonId { get; set; }
		public Guid GroupId { get; set; }
		public string GroupName { get; set; }
	}
}
