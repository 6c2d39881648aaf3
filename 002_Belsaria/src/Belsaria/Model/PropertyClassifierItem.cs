using System;
using System.Collections.Generic;

namespace Belsaria.Model
{
    /// <summary>
    /// Элемент классификатора свойства.
    /// </summary>
    /// <typeparam name="TContainer"></typeparam>
    public class PropertyClassifierItem<TContainer>
    {
        /// <summary>
        /// Идентификатор.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Значение.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Идентификатор свойства.
        /// </summary>
        public Guid PropertyId { get; set; }

        // <summary>
        // Идентификатор родительского элемента.
        // </summary>
        public Guid? ParentId { get; set; }

        /// <summary>
        /// Родительский элемент.
        /// </summary>
        public PropertyClassifierItem<TContainer> Parent { get; set; }

        /// <summary>
        /// Признак неотключаемости.
        /// </summary>
        public bool Locked { get; set; }

        /// <summary>
        /// Признак корневого элемента.
        /// </summary>
        public bool IsRoot { get; set; }

        /// <summary>
        /// Порядковый номер (для сортировки).
        /// </summary>
        public int Sequence { get; set; }

        /// <summary>
        /// Идентификатор объекта, к которому относится значение классификатора.
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Тип объекта, к которому относится значение классификатора.
        /// </summary>
        public PropertyClassifierItemObjectType? ObjectType { get; set; }

        /// <summary>
        /// Родители.
        /// </summary>
        public ICollection<PropertyClassifierItemAncestor<TContainer>> Ancestors { get; set; }

        /// <summary>
        /// Потомки.
        /// </summary>
        public ICollection<PropertyClassifierItemAncestor<TContainer>> Descendants { get; set; }

        /// <summary>
        /// Дочерние элементы.
        /// </summary>
        public ICollection<PropertyClassifierItem<TContainer>> Children { get; set; }

        /// <summary>
        /// Навигационное свойство. Свойство.
        /// </summary>
        public virtual Property<TContainer> Property { get; set; }

        /// <summary>
        /// Навигационное свойство. Значения свойств.
        /// </summary>
        public virtual ICollection<PropertyValue<TContainer>> ItemValues { get; set; }
    }
}
