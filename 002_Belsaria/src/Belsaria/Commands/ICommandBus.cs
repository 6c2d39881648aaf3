using System.Threading.Tasks;

namespace Belsaria.Commands
{
    /// <summary>
    /// Коммандная шина
    /// </summary>
    public interface ICommandBus
    {
        /// <summary>
        /// Синхронно выполняет команду
        /// </summary>
        /// <param name="command"> Команда </param>
        /// <returns> Результат выполнения команды </returns>
        CommandResult Send(ICommand command);

        /// <summary>
        /// Асинхронно выполняет команду
        /// </summary>
        /// <param name="command"> Команда </param>
        Task SendAsync(ICommand command);

        /// <summary>
        /// Отправляет запрос на исполнение команды в другой обработчик
        /// </summary>
        /// <param name="command">Команда</param>
        void SendOutside(IOutCommand command);
    }
}
