using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Базовое сообщение об изменении проекта
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectRequisiteMessageBaseDescription")]
    public abstract class ProjectRequisiteMessageBase : FieldMessageBase
    {
        /// <summary>
        /// Идентификатор проекта, в котором был изменен реквизит
        /// </summary>
        public Guid ProjectId { get; set; }

        /// <summary>
        /// Тип проекта
        /// </summary>
        [ProjectType]
        public Guid ProjectTypeId { get; set; }

        /// <summary>
        /// Название проекта
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// Идентификатор шаблона, от которого унаследован проект
        /// </summary>
        public Guid? TemplateId { get; set; }

        /// <summary>
        /// Признак корневого проекта
        /// </summary>
        public bool? IsRootTemplate { get; set; }
    }
}
