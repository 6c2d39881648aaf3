using System;
using Belsaria.Commands;

namespace Belsaria.Events
{
    /// <summary>
    /// Интерфейс события
    /// </summary>
    /// <remarks>
    /// Событие - сообщение о действии
    /// Может быть сгенерировано процессом выполнения команды,
    /// иметь результатом запуск новой команды или передачу
    /// информации во внешние системы через механизм очередей
    /// </remarks>
    public interface IEvent
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        Guid Id { get; }
    }
}
