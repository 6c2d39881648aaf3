/*
 * Sends commands three ways. Send runs them synchronously in-process through a private
 * CommandDispatcher that holds the registered handlers. SendAsync puts them on the command bus.
 * SendOutside sends outgoing commands through the common events bus's synchronous Rebus API.
 */
using Rebus.Bus;
using System;
using System.Threading.Tasks;

namespace Belsaria.Commands
{
    public class CommandBus : ICommandBus, ICommandHandlerRegistry
    {
        /// <summary>
        /// Both buses are Lazy, so neither is created until SendAsync or SendOutside first reads
        /// Value; Send and Register never touch them.
        /// </summary>
        private readonly Lazy<IBus> commandBus;
        private readonly Lazy<IBus> commonEventsBus;
        private readonly CommandDispatcher commandDispatcher;

        public CommandBus(Lazy<IBus> commandBus, Lazy<IBus> commonEventsBus)
        {
            this.commandBus = commandBus;
            this.commonEventsBus = commonEventsBus ?? throw new ArgumentNullException(nameof(commonEventsBus));
            this.commandDispatcher = new CommandDispatcher();
        }

        public void Register(ICommandHandler commandHandler)
        {
            this.commandDispatcher.Register(commandHandler);
        }
        public CommandResult Send(ICommand command)
        {
            return this.commandDispatcher.Dispatch(command);
        }
        public async Task SendAsync(ICommand command)
        {
            await this.commandBus.Value.Send(command);
        }

        public void SendOutside(IOutCommand command)
        {
            this.commonEventsBus.Value.Advanced.SyncBus.Send(command);
        }
    }
}
