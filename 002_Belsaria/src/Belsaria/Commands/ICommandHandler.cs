/*
 * The non-generic marker interface lets handlers for different command types be passed to one
 * registry method. The generic form handles one command type.
 */
namespace Belsaria.Commands
{
    /// <summary>
    /// Обработчик команд
    /// </summary>
    public interface ICommandHandler
    {
    }

    public interface ICommandHandler<TCommand> : ICommandHandler
        where TCommand : ICommand
    {
        CommandResultData Handle(TCommand command);
    }
}
