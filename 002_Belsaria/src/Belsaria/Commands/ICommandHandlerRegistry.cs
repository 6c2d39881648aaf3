namespace Belsaria.Commands
{
    /// <summary>
    /// Регистрация обработчиков команд
    /// Используется в DAL и BL в методе Startup
    /// </summary>
    public interface ICommandHandlerRegistry
    {
        /// <summary>
        /// Регистрация экземпляра обработчика команд
        /// </summary>
        void Register(ICommandHandler commandHandler);
    }
}
