using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.BasePlans
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание базового плана.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.BaselinePlanCreatedMessageDescription))]
	public class BaselinePlanCreatedMessage : BaselinePlanBaseMessage
	{
		#region properties

		/// <summary>
		/// Id проекта.
		/// </summary>
		public Guid ProjectId { get; set; }

		/// <summary>
		/// Название проекта.
		/// </summary>
		public string ProjectName { get; set; }

		/// <summary>
		/// Тип проекта.
		/// </summary>
		[ProjectType]
		public string ProjectTypeId { get; set; }

		#endregion properties
	}
}
