using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	/// <summary>
	/// Sent when a user runs a custom project command. It carries the person, the command and the
	/// project, with names included.
	/// </summary>
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectCustomCommandInvokedMessageDescription))]
	public class ProjectCustomCommandInvokedMessage
	{
		/// <summary>
		/// Id персоны.
		/// </summary>
		public Guid PersonId { get; set; }

		/// <summary>
		/// Id команды.
		/// </summary>
		public Guid CommandId { get; set; }

		/// <summary>
		/// Имя команды.
		/// </summary>
		public string CommandName { get; set; }

		/// <summary>
		/// Id проекта.
		/// </summary>
		public Guid ProjectId { get; set; }

		/// <summary>
		/// Имя проекта.
		/// </summary>
		public string ProjectName { get; set; }

		/// <summary>
		/// Id типа проекта.
		/// </summary>
		[ProjectType]
		public Guid ProjectTypeId { get; set; }
	}
}
