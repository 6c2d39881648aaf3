using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Questions
{
    /// <summary>
    /// Сообщение об отклонении/принятии запроса на переход проекта в статус Готовится, связанного с группой проекта
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectStatusReadyAcceptedOrDeclinedMessageDescription")]
    public class ProjectQuestionStatusReadyAcceptedOrDeclinedMessage
    {
        /// <summary>
        /// Ид. проекта
        /// </summary>
        public Guid ProjectId { get; set; }

        /// <summary>
        /// Название проекта
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// Тип проекта
        /// </summary>
        [ProjectType]
        public Guid ProjectTypeId { get; set; }

        /// <summary>
        /// Ид. персоны, в адрес которой определяется вопрос
        /// </summary>
        public Guid PersonId { get; set; }

        /// <summary>
        /// Ид автора
        /// </summary>
        public Guid AuthorId { get; set; }

        /// <summary>
        /// Комментарий
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Вопрос был принят? Если false - вопрос был отклонен
        /// </summary>
        public bool IsAccepted { get; set; }
    }
}
