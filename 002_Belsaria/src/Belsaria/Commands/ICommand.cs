using System;

namespace Belsaria.Commands
{
    /// <summary>
    /// Интерфейс команды
    /// </summary>
    /// <remarks>Команда - входной объект, который запускает обработку на сервере</remarks>
    public interface ICommand
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        Guid Id { get; }
    }
}
