using System;

namespace Belsaria.Model
{
    /// <summary>
    /// Родитель элемента классификатора свойства.
    /// </summary>
    /// <typeparam name="TContainer"></typeparam>
    public class PropertyClassifierItemAncestor<TContainer>
    {
        /// <summary>
        /// Идентификатор элемента классификатора.
        /// </summary>
        public Guid ItemId { get; set; }

        /// <summary>
        /// Элемент классификатора.
        /// </summary>
        public virtual PropertyClassifierItem<TContainer> Item { get; set; }

        /// <summary>
        /// Идентификатор корневого элемента классификатора.
        /// </summary>
        public Guid RootId { get; set; }

        /// <summary>
        /// Корневой элемент классификатора.
        /// </summary>
        public virtual PropertyClassifierItem<TContainer> Root { get; set; }

        /// <summary>
        /// Является ли прямым предком.
        /// </summary>
        public virtual bool IsParent { get; set; }
    }
}
