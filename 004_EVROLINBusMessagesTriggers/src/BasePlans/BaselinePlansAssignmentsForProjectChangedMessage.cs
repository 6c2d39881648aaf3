using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.BasePlans
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Изменение базовых планов по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.BaselinePlansAssignmentsForProjectChangedMessageDescription))]
	public class BaselinePlansAssignmentsForProjectChangedMessage
	{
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
		public Guid ProjectTypeId { get; set; }

		/// <summary>
		/// Id старого первого базового плана.
		/// </summary>
		public Guid? OldFirstBaselinePlanId { get; set; }

		/// <summary>
		/// Название старого первого базового плана.
		/// </summary>
		public string OldFirstBaselinePlanName { get; set; }

		/// <summary>
		/// Id нового первого базового плана.
		/// </summary>
		public Guid? NewFirstBaselinePlanId { get; set; }

		/// <summary>
		/// Название нового первого базового плана.
		/// </summary>
		public string NewFirstBaselinePlanName { get; set; }

		/// <summary>
		/// Id старого второго базового плана.
		/// </summary>
		public Guid? OldSecondBaselinePlanId { get; set; }

		/// <summary>
		/// Название старого второго базового плана.
		/// </summary>
		public string OldSecondBaselinePlanName { get; set; }

		/// <summary>
		/// Id нового второго базового плана.
		/// </summary>
		public Guid? NewSecondBaselinePlanId { get; set; }

		/// <summary>
		/// Название нового второго базового плана.
		/// </summary>
		public string NewSecondBaselinePlanName { get; set; }

		/// <summary>
		/// Id старого третьего базового плана.
		/// </summary>
		public Guid? OldThirdBaselinePlanId { get; set; }

		/// <summary>
		/// Название старого третьего базового плана.
		/// </summary>
		public string OldThirdBaselinePlanName { get; set; }

		/// <summary>
		/// Id нового третьего базового плана.
		/// </summary>
		public Guid? NewThirdBaselinePlanId { get; set; }

		/// <summary>
		/// Название нового третьего базового плана.
		/// </summary>
		public string NewThirdBaselinePlanName { get; set; }
	}
}
