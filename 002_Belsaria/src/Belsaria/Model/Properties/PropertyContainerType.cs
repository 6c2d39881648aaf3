namespace Belsaria.Model.Properties
{
    /// <summary>
    /// Типы контейнеров свойств
    /// </summary>
    public enum PropertyContainerType : byte
    {
        /// <summary>
        /// Контейнер свойств проблемы
        /// </summary>
        Issue = 0,

        /// <summary>
        /// Контейнер свойств встречи
        /// </summary>
        Negotiation = 1,
    }
}
