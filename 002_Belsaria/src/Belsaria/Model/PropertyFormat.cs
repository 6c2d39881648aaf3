namespace Belsaria.Model
{
    /// <summary>
    /// Формат представления свойств
    /// </summary>
    public enum PropertyFormat : byte
    {
        /// <summary>
        /// Формат десятичного числа
        /// </summary>
        Number = 1,

        /// <summary>
        /// Формат денежного значения 
        /// </summary>
        Currency = 2,

        /// <summary>
        /// Формат процента
        /// </summary>
        Percent = 3,

        /// <summary>
        /// Формат текстового поля
        /// </summary>
        Text = 4,

        /// <summary>
        /// URL адрес 
        /// </summary>
        URL = 5,

        /// <summary>
        /// Поле электронной почты
        /// </summary>
        Email = 6,

        /// <summary>
        /// Ссылка на файловую папку
        /// </summary>
        NetworkFolder = 7,
    }
}
