using System;

namespace Belsaria.Questions.Dto
{
    /// <summary>
    /// Дто для модели "Вопрос" с информацией для отображения.
    /// </summary>
    public class Question
    {
        /// <summary>
        /// Display-only data for a question; no behavior is attached.
        /// </summary>
        public Guid Id { get; set; }

        public Guid? AuthorPhotoId { get; set; }

        public Guid DiscussionId { get; set; }

        public DateTime RequestDate { get; set; }

        public string RequestText { get; set; }
    }
}
