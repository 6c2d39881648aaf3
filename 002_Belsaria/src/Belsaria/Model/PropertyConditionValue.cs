using System;

namespace Belsaria.Model
{
    /// <summary>
    /// Значение связи условной между свойствами.
    /// </summary>
    /// <typeparam name="TContainer"></typeparam>
    public class PropertyConditionValue<TContainer>
    {
        /// <summary>
        /// Уникальный идентификатор значения свойства.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Идентификатор зависимого свойства.
        /// </summary>
        public Guid DependentPropertyId { get; set; }

        /// <summary>
        /// Навигационное свойство. Зависимое свойство.
        /// </summary>
        public virtual Property<TContainer> DependentProperty { get; set; }

        /// <summary>
        /// Идентификатор свойства.
        /// </summary>
        public Guid PropertyId { get; set; }

        /// <summary>
        /// Навигационное свойство. Свойство.
        /// </summary>
        public virtual Property<TContainer> Property { get; set; }

        /// <summary>
        /// Идентификатор значения.
        /// </summary>
        public Guid ConditionGuidValue { get; set; }
    }
}
