using System;
using System.Collections.Generic;
using System.Linq;
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Базовый класс для поля проекта.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectFieldMessageBaseDescription))]
	public abstract class ProjectFieldMessageBase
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
		/// Признак шаблонности проекта.
		/// </summary>
		public bool ProjectIsTemplate { get; set; }

		/// <summary>
		/// Id родительского проекта.
		/// </summary>
		public Guid? ProjectParentProjectId { get; set; }

		/// <summary>
		/// Id календаря проекта.
		/// </summary>
		public Guid? ProjectCalendarId { get; set; }

		/// <summary>
		/// Id ответственного за проект.
		/// </summary>
		public Guid ProjectOwnerId { get; set; }

		/// <summary>
		/// Id заместителя ответственного за проект.
		/// </summary>
		public Guid? ProjectDelegatedOwnerId { get; set; }

		/// <summary>
		/// Id отвественного за управление проектом.
		/// </summary>
		public Guid ProjectResponsibleId { get; set; }

		/// <summary>
		/// Id заместителя отвественного за управление проектом.
		/// </summary>
		public Guid? ProjectDelegatedResponsibleId { get; set; }

		/// <summary>
		/// Приоритет проекта.
		/// </summary>
		public ProjectPriority ProjectPriority { get; set; }

		/// <summary>
		/// Cтатус проекта.
		/// </summary>
		public ProjectStatus ProjectStatus { get; set; }

		/// <summary>
		/// Id шаблона
		/// </summary>
		public Guid? TemplateId { get; set; }

		/// <summary>
		/// Признак, является ли хотябы один шаблон проекта явлется корневым
		/// </summary>
		public bool? IsRootTemplate { get; set; }

		/// <summary>
		/// Filters a parent message and its child messages down to those whose project type is in
		/// projectTypeIds. The result is always a new list, never null. The parent comes first,
		/// then the children in their input order, and duplicates are kept.
		/// </summary>
		protected static List<T> GetFieldChangedMessages<T>(T parentFieldChangedMessage, 
			List<T> childFieldChangedMessages, HashSet<Guid> projectTypeIds, bool isIncludeParent)
			where T : ProjectFieldMessageBase
		{
			var result = new List<T>();

			// The parent is read only when isIncludeParent is true. It may be null when that flag
			// is false. projectTypeIds must not be null in either case.
			if (isIncludeParent && projectTypeIds.Contains(parentFieldChangedMessage.ProjectTypeId))
			{
				result.Add(parentFieldChangedMessage);
			}

			// A null or empty child list adds nothing. For example, with isIncludeParent false and
			// a null list, the result is empty.
			if (childFieldChangedMessages?.Count > 0)
			{
				for (int i = 0; i < childFieldChangedMessages.Count; i++)
				{
					var childFieldChangedMessage = childFieldChangedMessages[i];

					if (projectTypeIds.Contains(childFieldChangedMessage.ProjectTypeId))
					{
						result.Add(childFieldChangedMessage);
					}
				}
			}

			return result;
		}
	}
}
