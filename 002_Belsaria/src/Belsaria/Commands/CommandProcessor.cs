/*
 * Bus-side counterpart of CommandBus.Send. Rebus delivers ICommand messages to Handle, which runs
 * them through its own CommandDispatcher. The CommandResult is discarded, so a command with no
 * registered handler passes without effect.
 */
using Rebus.Handlers;
using System.Threading.Tasks;

namespace Belsaria.Commands
{
    public class CommandProcessor : ICommandHandlerRegistry, IHandleMessages<ICommand>
    {
        private readonly CommandDispatcher commandDispatcher;

        public CommandProcessor()
        {
            this.commandDispatcher = new CommandDispatcher();
        }

        public async Task Handle(ICommand message)
        {
            this.commandDispatcher.Dispatch(message);
            await Task.CompletedTask;
        }

        public void Register(ICommandHandler commandHandler)
        {
            this.commandDispatcher.Register(commandHandler);
        }
    }
}
