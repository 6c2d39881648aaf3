using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Relations
{
    /// <summary>
    /// Базовое сообщение об изменении связи для произвольного справочника
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "RelationMessageBaseDescription")]
    public abstract class RelationMessageBase
    {
        /// <summary>
        /// Идентификатор связи
        /// </summary>
        public Guid RelationId { get; set; }

        /// <summary>
        /// Идентификатор объекта 1 в паре связей
        /// </summary>
        public Guid ObjectId1 { get; set; }

        /// <summary>
        /// Идентификатор типа объекта 1 в паре связей
        /// </summary>
        public Guid ObjectTypeId1 { get; set; }

        /// <summary>
        /// Идентификатор объекта 2 в паре связей
        /// </summary>
        public Guid ObjectId2 { get; set; }

        /// <summary>
        /// Идентификатор типа объекта 2 в паре связей
        /// </summary>
        public Guid ObjectTypeId2 { get; set; }

        /// <summary>
        /// Идентификатор шаблона связи
        /// </summary>
        public Guid RelationTemplateId { get; set; }

        /// <summary>
        /// Имя шаблона связи
        /// </summary>
        public string RelationTemplateName { get; set; }

        /// <summary>
        /// Тип шаблона связи
        /// </summary>
        public RelationTemplateType RelationTemplateType { get; set; }
    }
}
